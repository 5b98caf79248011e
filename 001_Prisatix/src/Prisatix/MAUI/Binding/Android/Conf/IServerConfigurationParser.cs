/*
 * Wraps a Java object that implements the agent's ServerConfigurationParser interface, so managed
 * code can call its five methods across JNI, and lets Java call back into a managed
 * implementation. Outbound, a method looks up and caches the Java method ID against the wrapped
 * object's runtime class, marshals its arguments into a JValue array, calls through JNIEnv and
 * converts any returned reference. Inbound, each static n_ callback turns raw JNI handles into
 * managed objects, calls the matching interface method and hands any result back as a new local
 * handle. The runtime class reference taken in the constructor is shared by every method-ID lookup
 * and is released on Dispose.
 */
using Android.Runtime;
using Org.Json;
using System.Diagnostics.CodeAnalysis;
using Java.Lang;
using System.Security.Permissions;
using Java.Interop;
using System;

namespace Prisatix.MAUI.Binding.Android.Conf
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.conf']/interface[@name='ServerConfigurationParser']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/conf/ServerConfigurationParser", DoNotGenerateAcw=true)]
    internal class IServerConfigurationParserInvoker : global::Java.Lang.Object, global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser {
        /// <summary>
        /// Peer metadata keyed by the Java interface name and this managed type; java_class_ref and
        /// ThresholdType both read from it, so the name string must match the Java declaration
        /// exactly or the class lookup fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ServerConfigurationParser", typeof (global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParserInvoker));

        /// <summary>
        /// Handle of the Java interface class itself, not of the wrapped object's class; Validate
        /// uses it for the instance-of check.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Global reference to the concrete runtime class of the wrapped object, which may be any
        /// class that implements the interface; it stays valid across JNI frames, unlike a local
        /// reference, and is zero before construction finishes and after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the base GetObject so callers receive the result typed as
        /// IServerConfigurationParser, with ownership of handle handled as transfer specifies.
        /// </summary>
        public static new global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base-constructor argument, so a handle of the wrong type is rejected before
        /// the base class takes ownership of it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The check is against the interface, so any implementing class passes; a mismatch
            // throws InvalidCastException naming the object's actual Java class.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.conf.ServerConfigurationParser"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference before base disposal; zeroing it afterwards means a
        /// second Dispose skips DeleteGlobalRef instead of deleting the same reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Handle has already been validated and adopted by the base constructor by the time this
        /// body runs, so GetObjectClass reads the wrapped object.
        /// </summary>
        public IServerConfigurationParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is only valid in the current JNI
            // frame; it is promoted to a global reference and the local one freed at once so it
            // does not pile up in the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of fromJSON; it stays null until the handler
        /// getter first runs.
        /// </summary>
        static Delegate? cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the wrapper delegate around n_FromJSON on first request and returns the same
        /// instance on every later request; the cast picks the marshalling shape of two pointer
        /// arguments plus two object arguments and an object return.
        /// </summary>
        static Delegate GetFromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_Handler ()
        {
            if (cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_ == null)
                cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_);
            return cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls fromJSON on an object backed by managed code; DoNotTransfer
        /// is used throughout because the references belong to the Java caller's frame and must not
        /// be freed here.
        /// </summary>
        static IntPtr n_FromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // The null-forgiving operator only silences the compiler; if no managed peer is found,
            // the call at the end fails with a NullReferenceException.
            global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
            // A zero native_p1 gives a null p1, which the null-forgiving operators below pass on
            // to FromJSON unchanged.
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a fresh local reference that Java receives as the
            // return value; a null result goes back as a null reference.
            return JNIEnv.ToLocalJniHandle (__this.FromJSON (p0!, p1!));
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the fromJSON method ID, looked up against class_ref on the first
        /// call and reused afterwards.
        /// </summary>
        IntPtr id_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_;
        /// <summary>
        /// Calls the Java fromJSON with p0 and the string p1, and wraps the returned Java
        /// ServerConfiguration in a managed object.
        /// </summary>
        public unsafe global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? FromJSON (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p0, string? p1)
        {
            // The JNI signature describes a ServerConfiguration and a java.lang.String as
            // parameters and a ServerConfiguration as the return type; it must match the Java
            // method exactly or GetMethodID fails.
            if (id_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_ == IntPtr.Zero)
                id_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fromJSON", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;");
            // Makes a Java string holding p1 as a local reference owned by this method; it is
            // deleted once the call returns.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            // TransferLocalRef lets GetObject take over and release the local reference returned
            // by CallObjectMethod, so no separate delete is needed for the result.
            global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? __ret = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            // Frees the temporary Java string only after the call, because Java reads it during
            // the call.
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of fromMap, created lazily by the getter below
        /// and reused while non-null.
        /// </summary>
        static Delegate? cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_;
#pragma warning disable 0169
        static Delegate GetFromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_Handler ()
        {
            if (cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_ == null)
                cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_);
            return cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_;
        }

        /// <summary>
        /// Entry point when Java calls fromMap on a managed implementation; the Java map arrives as
        /// a handle and p1 as an AgentMode peer.
        /// </summary>
        static IntPtr n_FromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Java map as an IDictionary of strings, so reads go to the Java
            // map rather than to a managed snapshot.
            global::System.Collections.Generic.IDictionary<string?, string?>? p0 = global::Android.Runtime.JavaDictionary<string?, string?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Prisatix.MAUI.Binding.Android.Conf.AgentMode? p1 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.AgentMode> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.FromMap (p0!, p1!));
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the fromMap method ID, resolved on first use against class_ref.
        /// </summary>
        IntPtr id_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_;
        /// <summary>
        /// Converts p0 into a Java map, calls fromMap with it and p1, and wraps the returned
        /// ServerConfiguration.
        /// </summary>
        public unsafe global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? FromMap (global::System.Collections.Generic.IDictionary<string?, string?>? p0, global::Prisatix.MAUI.Binding.Android.Conf.AgentMode? p1)
        {
            if (id_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_ == IntPtr.Zero)
                id_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_ = JNIEnv.GetMethodID (class_ref, "fromMap", "(Ljava/util/Map;Lcom/prisatix/android/agent/conf/AgentMode;)Lcom/prisatix/android/agent/conf/ServerConfiguration;");
            // The converted map is a local reference that this method owns, so it is deleted after
            // the call.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string?, string?>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? __ret = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_, __args), JniHandleOwnership.TransferLocalRef);
            // Runs after the result has been wrapped, so the Java map is still alive for the whole
            // call.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for parseAppConfigV3 callbacks from Java; the handler uses the
        /// three-object, void-return marshalling shape.
        /// </summary>
        static Delegate? cb_parseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_;
#pragma warning disable 0169
        static Delegate GetParseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_Handler ()
        {
            if (cb_parseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ == null)
                cb_parseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ParseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_);
            return cb_parseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Unwraps two builder objects and a JSONObject from the Java caller's references and
        /// forwards them, in order, to ParseAppConfigV3; with a void return there is nothing to
        /// send back.
        /// </summary>
        static void n_ParseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? p1 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
            // Null handles turn into null arguments here; the null-forgiving operators do not stop
            // them reaching the implementation.
            __this.ParseAppConfigV3 (p0!, p1!, p2!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the parseAppConfigV3 method ID.
        /// </summary>
        IntPtr id_parseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_;
        /// <summary>
        /// Calls the Java parseAppConfigV3 with two builders and a JSON object in that order; the
        /// JNI signature ends in V, so nothing comes back to convert and no returned reference
        /// needs release.
        /// </summary>
        public unsafe void ParseAppConfigV3 (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? p0, global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? p1, global::Org.Json.JSONObject? p2)
        {
            if (id_parseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_parseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "parseAppConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;Lorg/json/JSONObject;)V");
            // All three arguments are existing Java objects passed by handle, so unlike FromJSON
            // and FromMap no temporary references are created or deleted.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_parseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_, __args);
        }

        /// <summary>
        /// Cached delegate for parseDynamicConfigV3 callbacks, using the two-object, void-return
        /// marshalling shape.
        /// </summary>
        static Delegate? cb_parseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_;
#pragma warning disable 0169
        static Delegate GetParseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_Handler ()
        {
            if (cb_parseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_ == null)
                cb_parseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ParseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_);
            return cb_parseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Unwraps a ServerConfiguration builder and a JSONObject and forwards them to
        /// ParseDynamicConfigV3.
        /// </summary>
        static void n_ParseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ParseDynamicConfigV3 (p0!, p1!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the parseDynamicConfigV3 method ID; it has to be per instance
        /// because class_ref, the class it is looked up on, can differ between wrapped objects.
        /// </summary>
        IntPtr id_parseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_;
        /// <summary>
        /// Calls the Java parseDynamicConfigV3 with a single builder, taking no ReplayConfiguration
        /// builder, and a JSON object; the '$' in the signature names the nested Builder class.
        /// </summary>
        public unsafe void ParseDynamicConfigV3 (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? p0, global::Org.Json.JSONObject? p1)
        {
            if (id_parseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_parseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "parseDynamicConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lorg/json/JSONObject;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_parseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_, __args);
        }

        /// <summary>
        /// Cached delegate for parseMobileAgentConfigV3 callbacks; it has the same argument shape
        /// as the parseAppConfigV3 handler.
        /// </summary>
        static Delegate? cb_parseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_;
#pragma warning disable 0169
        static Delegate GetParseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_Handler ()
        {
            if (cb_parseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ == null)
                cb_parseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ParseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_);
            return cb_parseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Same unwrapping as the parseAppConfigV3 callback, forwarded to ParseMobileAgentConfigV3
        /// instead.
        /// </summary>
        static void n_ParseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? p1 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.ParseMobileAgentConfigV3 (p0!, p1!, p2!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the parseMobileAgentConfigV3 method ID.
        /// </summary>
        IntPtr id_parseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_;
        /// <summary>
        /// Calls the Java parseMobileAgentConfigV3 with the same parameter types and order as
        /// parseAppConfigV3; only the Java method name differs, so swapping the two names would
        /// call the other method with no error.
        /// </summary>
        public unsafe void ParseMobileAgentConfigV3 (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? p0, global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? p1, global::Org.Json.JSONObject? p2)
        {
            if (id_parseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_parseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "parseMobileAgentConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;Lorg/json/JSONObject;)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_parseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_, __args);
        }
    }
}
