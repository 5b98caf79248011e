/*
 * Wraps the Java class com/prisatix/android/agent/conf/ServerConfigurationManager so that .NET
 * code can build server configurations from JSON, key/value maps or stored text, turn a
 * configuration back into storable text, and fill configuration builders from JSON objects. Each
 * public method copies its arguments into JNI argument slots and calls the Java method through the
 * shared _members table. Each method also has a static handler getter and an n_ callback, so Java
 * can call into a managed subclass that overrides it. Java handles are freed or kept alive in
 * finally blocks, so the Java side never sees a released object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Conf
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ServerConfigurationManager']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ServerConfigurationManager", DoNotGenerateAcw=true)]
	public class ServerConfigurationManager : global::Java.Lang.Object, global::Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParser {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the cached peer type in _members rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object reads this to reach the JNI method table for this class; it is
		/// hidden from the debugger and IntelliSense because callers should not touch it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle that marks this binding level; it comes from the same _members
		/// entry as class_ref, so the two always agree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that matches the Java class in _members; for a managed subclass of this
		/// type, GetType() differs from this value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected ServerConfigurationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshalling delegate for fromJSON; it stays null until Java first needs to call a
		/// managed override, and after that the same delegate is reused.
		/// </summary>
		static Delegate? cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FromJSON names this method, so the runtime calls it to get the
		/// native entry point when a managed subclass overrides FromJSON.
		/// </summary>
		static Delegate GetFromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_Handler ()
		{
			// Building the delegate once keeps later registrations from making new wrapper
			// objects.
			if (cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_ == null)
				cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_);
			return cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java calls on an overriding managed object: it turns each raw JNI reference
		/// into a managed value, calls the virtual FromJSON, and hands a local reference back to
		/// Java.
		/// </summary>
		static IntPtr n_FromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldServerConfig, IntPtr native_json)
		{
			// DoNotTransfer is used because the incoming references belong to the JVM for this
			// call; taking them over would delete references that Java frees itself.
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The trailing ! only quiets nullable analysis; a null Java argument still arrives
			// here as null.
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? oldServerConfig = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (native_oldServerConfig, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied into a managed string; the Java string reference stays with the
			// caller.
			string? json = JNIEnv.GetString (native_json, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here reaches the subclass override, which is the reason this
			// callback exists.
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? __ret = __this.FromJSON (oldServerConfig, json!);
			// Java expects a local reference as the return value, so the managed result is
			// converted to one; a null result goes back as a null reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ServerConfigurationManager']/method[@name='fromJSON' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromJSON", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetFromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_Handler")]
		public unsafe virtual global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? FromJSON (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? oldServerConfig, string? json)
		{
			// A temporary Java string holds the JSON text for the call; it is deleted in the
			// finally block below, so the local reference table does not fill up on repeated
			// calls.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				// Two slots, filled in the order of the Java signature: old configuration first,
				// then the JSON string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null old configuration is passed as a null Java reference instead of causing a
				// cast on null.
				__args [0] = new JniArgumentValue (oldServerConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldServerConfig).Handle);
				__args [1] = new JniArgumentValue (native_json);
				// The "name.signature" key selects the exact Java overload. For a managed subclass
				// instance, the Java.Interop runtime makes a non-virtual call here, so an override
				// that calls base.FromJSON reaches the Java code instead of looping back through
				// the n_ callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fromJSON.(Lcom/prisatix/android/agent/conf/ServerConfiguration;Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it; a null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the temporary string is always freed.
				JNIEnv.DeleteLocalRef (native_json);
				// Keeps the managed wrapper, and with it the Java object its handle points to,
				// alive until the Java call has returned.
				GC.KeepAlive (oldServerConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ServerConfigurationManager']/ctor[@name='ServerConfigurationManager' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ServerConfigurationManager (string? appIdEncoded) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the Java object exists and this wrapper was made for
			// it; creating another here would leave the wrapper pointing at a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// The encoded app id goes to the Java constructor as a temporary Java string that the
			// finally block deletes.
			IntPtr native_appIdEncoded = JNIEnv.NewString (appIdEncoded);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appIdEncoded);
				// GetType() is passed instead of the bound type, so a managed subclass gets its
				// own Java peer class rather than a plain ServerConfigurationManager.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle is attached before the Java constructor finishes. Any overridden
				// method the Java constructor calls back into can then find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments as the start call;
				// the two calls must use matching signatures.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The string is no longer needed once construction has finished or failed.
				JNIEnv.DeleteLocalRef (native_appIdEncoded);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for fromMap, created on first use by the handler getter
		/// below.
		/// </summary>
		static Delegate? cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on FromMap; it supplies the callback Java uses to reach
		/// a managed override of fromMap.
		/// </summary>
		static Delegate GetFromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_Handler ()
		{
			if (cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_ == null)
				cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_);
			return cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_;
		}

		/// <summary>
		/// Callback for Java calls to fromMap on a managed override: it wraps the Java map and
		/// agent mode, dispatches to FromMap, and returns a local reference to the result.
		/// </summary>
		static IntPtr n_FromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyValueConfig, IntPtr native_agentMode)
		{
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java map is wrapped as a string-to-string dictionary without taking over the
			// caller's reference, so changes go to the same Java map.
			global::System.Collections.Generic.IDictionary<string, string>? keyValueConfig = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_keyValueConfig, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.MAUI.Binding.Android.Conf.AgentMode? agentMode = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.AgentMode> (native_agentMode, JniHandleOwnership.DoNotTransfer)!;
			// A null Java map reaches the override as null despite the ! operator.
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? __ret = __this.FromMap (keyValueConfig!, agentMode);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ServerConfigurationManager']/method[@name='fromMap' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.prisatix.android.agent.conf.AgentMode']]"
		[global::Android.Runtime.Register ("fromMap", "(Ljava/util/Map;Lcom/prisatix/android/agent/conf/AgentMode;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetFromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_Handler")]
		public unsafe virtual global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? FromMap (global::System.Collections.Generic.IDictionary<string, string>? keyValueConfig, global::Prisatix.MAUI.Binding.Android.Conf.AgentMode? agentMode)
		{
			// The managed dictionary is turned into a Java map local reference for the call; the
			// finally block deletes this reference.
			IntPtr native_keyValueConfig = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (keyValueConfig);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyValueConfig);
				// Slot order follows the Java signature: map first, then agent mode; a null mode
				// becomes a null reference.
				__args [1] = new JniArgumentValue (agentMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) agentMode).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fromMap.(Ljava/util/Map;Lcom/prisatix/android/agent/conf/AgentMode;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only this local reference to the map; the managed dictionary object is
				// untouched.
				JNIEnv.DeleteLocalRef (native_keyValueConfig);
				// Both managed arguments stay reachable until Java has finished with the handles
				// taken from them.
				GC.KeepAlive (keyValueConfig);
				GC.KeepAlive (agentMode);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for fromMemory, created on the first call to
		/// GetFromMemory_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate? cb_fromMemory_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFromMemory_Ljava_lang_String_Handler ()
		{
			if (cb_fromMemory_Ljava_lang_String_ == null)
				cb_fromMemory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromMemory_Ljava_lang_String_);
			return cb_fromMemory_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java calls to fromMemory on a managed override: it copies the JSON string,
		/// calls FromMemory, and converts the result to a local reference.
		/// </summary>
		static IntPtr n_FromMemory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? json = JNIEnv.GetString (native_json, JniHandleOwnership.DoNotTransfer);
			// The ! only quiets nullable analysis; a null Java string arrives as null.
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? __ret = __this.FromMemory (json!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ServerConfigurationManager']/method[@name='fromMemory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromMemory", "(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetFromMemory_Ljava_lang_String_Handler")]
		public unsafe virtual global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? FromMemory (string? json)
		{
			// The JSON text is copied into a temporary Java string that lives only for this call.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				// Only one argument is passed, so there is no managed Java object here that needs
				// GC.KeepAlive.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fromMemory.(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string whether fromMemory returns or throws.
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for generateStorableConfiguration, set on first use.
		/// </summary>
		static Delegate? cb_generateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
#pragma warning disable 0169
		static Delegate GetGenerateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler ()
		{
			if (cb_generateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == null)
				cb_generateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GenerateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_);
			return cb_generateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		}

		/// <summary>
		/// Callback for Java calls to generateStorableConfiguration on a managed override; the
		/// managed string result is sent back as a new Java string.
		/// </summary>
		static IntPtr n_GenerateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverConfig)
		{
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? serverConfig = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (native_serverConfig, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.GenerateStorableConfiguration (serverConfig);
			// NewString makes a local reference, which is the form Java expects for a returned
			// String.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ServerConfigurationManager']/method[@name='generateStorableConfiguration' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration']]"
		[global::Android.Runtime.Register ("generateStorableConfiguration", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)Ljava/lang/String;", "GetGenerateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler")]
		public unsafe virtual string? GenerateStorableConfiguration (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? serverConfig)
		{
			// No temporary JNI reference is created here, so the finally block only keeps the
			// argument alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configuration is passed as a null Java reference.
				__args [0] = new JniArgumentValue (serverConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) serverConfig).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateStorableConfiguration.(Lcom/prisatix/android/agent/conf/ServerConfiguration;)Ljava/lang/String;", this, __args);
				// The returned Java string is copied into a managed string, and the local
				// reference is released through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The configuration wrapper must outlive the call, because Java reads the object
				// behind its handle.
				GC.KeepAlive (serverConfig);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for parseAppConfigV3; this one points at a void callback
		/// with three reference arguments.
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
		/// Callback for Java calls to parseAppConfigV3 on a managed override: it wraps both
		/// builders and the JSON object and calls ParseAppConfigV3; there is no return value.
		/// </summary>
		static void n_ParseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverConfigBuilder, IntPtr native_replayConfigBuilder, IntPtr native_appConfigJson)
		{
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? serverConfigBuilder = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder> (native_serverConfigBuilder, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? replayConfigBuilder = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (native_replayConfigBuilder, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? appConfigJson = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_appConfigJson, JniHandleOwnership.DoNotTransfer)!;
			// The override receives the same Java builder objects Java passed, so anything it sets
			// on them is seen by the Java caller.
			__this.ParseAppConfigV3 (serverConfigBuilder, replayConfigBuilder, appConfigJson);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ServerConfigurationManager']/method[@name='parseAppConfigV3' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration.Builder'] and parameter[2][@type='com.prisatix.android.agent.conf.ReplayConfiguration.Builder'] and parameter[3][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("parseAppConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;Lorg/json/JSONObject;)V", "GetParseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_Handler")]
		public unsafe virtual void ParseAppConfigV3 (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? serverConfigBuilder, global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? replayConfigBuilder, global::Org.Json.JSONObject? appConfigJson)
		{
			// Nothing is returned; results come back only through changes to the two builders
			// passed in.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (serverConfigBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) serverConfigBuilder).Handle);
				__args [1] = new JniArgumentValue (replayConfigBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) replayConfigBuilder).Handle);
				// Slots follow the Java signature order: server builder, replay builder, then the
				// JSON object; each null becomes a null reference.
				__args [2] = new JniArgumentValue (appConfigJson == null ? IntPtr.Zero : ((global::Java.Lang.Object) appConfigJson).Handle);
				// A void call; if the Java method throws, the exception reaches the managed caller
				// after the finally block runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("parseAppConfigV3.(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// All three wrappers stay reachable for the whole Java call, so none of their
				// handles is released while Java uses them.
				GC.KeepAlive (serverConfigBuilder);
				GC.KeepAlive (replayConfigBuilder);
				GC.KeepAlive (appConfigJson);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for parseDynamicConfigV3, a void callback with two reference
		/// arguments.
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
		/// Callback for Java calls to parseDynamicConfigV3 on a managed override: it wraps the
		/// builder and the JSON object, then calls ParseDynamicConfigV3.
		/// </summary>
		static void n_ParseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration, IntPtr native_dynamicConfigJson)
		{
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? configuration = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder> (native_configuration, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? dynamicConfigJson = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_dynamicConfigJson, JniHandleOwnership.DoNotTransfer)!;
			__this.ParseDynamicConfigV3 (configuration, dynamicConfigJson);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ServerConfigurationManager']/method[@name='parseDynamicConfigV3' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration.Builder'] and parameter[2][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("parseDynamicConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lorg/json/JSONObject;)V", "GetParseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_Handler")]
		public unsafe virtual void ParseDynamicConfigV3 (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? configuration, global::Org.Json.JSONObject? dynamicConfigJson)
		{
			// Like ParseAppConfigV3, but it takes no replay builder, so only the server
			// configuration builder can be changed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				__args [1] = new JniArgumentValue (dynamicConfigJson == null ? IntPtr.Zero : ((global::Java.Lang.Object) dynamicConfigJson).Handle);
				// The signature string must match the Java method exactly, or the method lookup
				// fails at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("parseDynamicConfigV3.(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lorg/json/JSONObject;)V", this, __args);
			} finally {
				GC.KeepAlive (configuration);
				GC.KeepAlive (dynamicConfigJson);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for parseMobileAgentConfigV3, with the same shape as the
		/// parseAppConfigV3 one.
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
		/// Callback for Java calls to parseMobileAgentConfigV3 on a managed override: it wraps both
		/// builders and the agent JSON object and calls ParseMobileAgentConfigV3.
		/// </summary>
		static void n_ParseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverConfigBuilder, IntPtr native_replayConfigBuilder, IntPtr native_agentJsonObject)
		{
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? serverConfigBuilder = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder> (native_serverConfigBuilder, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? replayConfigBuilder = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (native_replayConfigBuilder, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? agentJsonObject = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_agentJsonObject, JniHandleOwnership.DoNotTransfer)!;
			__this.ParseMobileAgentConfigV3 (serverConfigBuilder, replayConfigBuilder, agentJsonObject);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ServerConfigurationManager']/method[@name='parseMobileAgentConfigV3' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration.Builder'] and parameter[2][@type='com.prisatix.android.agent.conf.ReplayConfiguration.Builder'] and parameter[3][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("parseMobileAgentConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;Lorg/json/JSONObject;)V", "GetParseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_Handler")]
		public unsafe virtual void ParseMobileAgentConfigV3 (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder? serverConfigBuilder, global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? replayConfigBuilder, global::Org.Json.JSONObject? agentJsonObject)
		{
			// Takes the same argument types in the same order as ParseAppConfigV3, but calls a
			// different Java method, selected by name in the key below.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (serverConfigBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) serverConfigBuilder).Handle);
				__args [1] = new JniArgumentValue (replayConfigBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) replayConfigBuilder).Handle);
				__args [2] = new JniArgumentValue (agentJsonObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) agentJsonObject).Handle);
				// Builders passed in are filled on the Java side; the caller reads the results
				// back from them.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("parseMobileAgentConfigV3.(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;Lorg/json/JSONObject;)V", this, __args);
			} finally {
				GC.KeepAlive (serverConfigBuilder);
				GC.KeepAlive (replayConfigBuilder);
				GC.KeepAlive (agentJsonObject);
			}
		}

		/// <summary>
		/// Shared JNI table for this class, keyed by the Java class name. It caches class and
		/// method lookups for every member above, and static initialization sets it before any of
		/// them runs.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ServerConfigurationManager", typeof (ServerConfigurationManager));
	}
}
