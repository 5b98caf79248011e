/*
 * Wraps a Java configuration builder class for managed callers through the Java Native Interface.
 * A caller constructs it with a mode, application id, beacon URL and preset, chains With* setters,
 * and ends with BuildConfiguration. Every public setter packs its argument into a
 * JniArgumentValue, invokes the Java method of the same name and signature through the shared
 * _members table, and wraps the Java reference it returns as a managed builder. In the other
 * direction, each registered method names a static getter that lazily caches a delegate around an
 * n_ method, so Java calls on a managed subclass reach the managed virtual overrides.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;
using Javax.Net.Ssl;

namespace Prisatix.MAUI.Binding.Android.Conf
{
    /// <summary>
    /// Maps this managed type to the named Java class; DoNotGenerateAcw marks that the Java class
    /// already exists, so no separate Java wrapper is made for this type.
    /// </summary>
    [Register("com/prisatix/android/agent/conf/ConfigurationBuilder", DoNotGenerateAcw = true)]
    public class ConfigurationBuilder : Java.Lang.Object
    {
        /// <summary>
        /// Shared per-class table through which every field read, constructor call and method call
        /// below resolves its JNI ID from a name and signature string; those strings must match the
        /// Java class exactly or the lookup fails when the member is first used.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ConfigurationBuilder", typeof (ConfigurationBuilder));

        /// <summary>
        /// Reads the Java static String field on each access rather than caching it; the key is
        /// written as name.signature, and TransferLocalRef lets the conversion release the local
        /// reference once the managed string is built.
        /// </summary>
        [Register("LOGTAG")]
        protected static string Logtag => JNIEnv.GetString(_members.StaticFields.GetObjectValue("LOGTAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Raw handle of the Java class reference held by _members, for code that needs the class
        /// itself rather than an instance.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this class's member table, so inherited
        /// invocation logic resolves IDs against this Java class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType, tells the base class which Java class and managed type this
        /// binding layer stands for.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps an already existing Java object; transfer states whether
        /// this wrapper takes ownership of javaReference or leaves it with the caller.
        /// </summary>
        protected ConfigurationBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the four-argument Java constructor; the signature string repeated below must stay
        /// identical to this one.
        /// </summary>
        [Register(".ctor", "(Lcom/prisatix/android/agent/conf/AgentMode;Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/conf/ConfigurationPreset;)V", "")]
        protected unsafe ConfigurationBuilder(AgentMode mode, string applicationId, string beaconUrl, ConfigurationPreset configPreset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means a Java peer already exists for this instance, so
            // creating another Java object would leave two peers for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // These JNI local references belong to this constructor and are released in the
            // finally block whether or not construction succeeds.
            var native_applicationId = JNIEnv.NewString (applicationId);
            var native_beaconUrl = JNIEnv.NewString (beaconUrl);

            try {
            	// Four stack slots in the exact order of the Java signature; a null mode or preset
            	// is passed as a null Java reference rather than failing here.
            	var __args = stackalloc JniArgumentValue [4];
            	__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((Java.Lang.Object) mode).Handle);
            	__args [1] = new JniArgumentValue (native_applicationId);
            	__args [2] = new JniArgumentValue (native_beaconUrl);
            	__args [3] = new JniArgumentValue ((configPreset == null) ? IntPtr.Zero : ((Java.Lang.Object) configPreset).Handle);
            	// Passing GetType() lets the runtime choose the Java class that matches the actual
            	// managed type, so a managed subclass is not constructed as the base Java class.
            	var __rm = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/conf/AgentMode;Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/conf/ConfigurationPreset;)V", GetType (), __args);
            	// The handle is attached between the start and finish steps so that, where the
            	// Java constructor runs in FinishCreateInstance, a callback it makes can already
            	// find this managed wrapper.
            	SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            	_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/conf/AgentMode;Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/conf/ConfigurationPreset;)V", this, __args);
            } finally {
                // Releasing the local string references does not affect Java code that kept the
                // strings, since it holds its own references to them.
                JNIEnv.DeleteLocalRef (native_applicationId);
                JNIEnv.DeleteLocalRef (native_beaconUrl);
                // The raw handles of mode and configPreset were copied into __args, so these
                // wrappers must stay reachable until the Java call returns or their references
                // could be released mid-call.
                GC.KeepAlive (mode);
                GC.KeepAlive (configPreset);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of buildConfiguration; it stays null until the
        /// runtime first asks for it.
        /// </summary>
        static Delegate? cb_buildConfiguration;
        /// <summary>
        /// Named as the connector in BuildConfiguration's Register attribute; the runtime calls it
        /// when binding a managed subclass that overrides the method, and the delegate is created
        /// once and reused afterwards.
        /// </summary>
        static Delegate GetBuildConfigurationHandler ()
        {
            if (cb_buildConfiguration is null)
                cb_buildConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildConfiguration);
            return cb_buildConfiguration;
        }

        /// <summary>
        /// Entry point from Java: native__this is the Java object the call was made on, and the
        /// result is handed back as a raw JNI reference.
        /// </summary>
        static IntPtr

        n_BuildConfiguration (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer finds or creates the managed wrapper without taking ownership of
            // Java's reference; the null-forgiving operator assumes Java always passes a live
            // object.
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a fresh local reference for it to own; a null managed
            // result becomes a null Java reference.
            return JNIEnv.ToLocalJniHandle (__this.BuildConfiguration ());
        }

        [Register ("buildConfiguration", "()Lcom/prisatix/android/agent/conf/Configuration;", "GetBuildConfigurationHandler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.Configuration BuildConfiguration ()
        {
            // No arguments are needed, so null replaces the argument array; TransferLocalRef makes
            // the returned wrapper own the local reference the call produced.
            return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.Configuration> (_members.InstanceMethods.InvokeVirtualObjectMethod ("buildConfiguration.()Lcom/prisatix/android/agent/conf/Configuration;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same lazy delegate cache as above, for Java calls of withActivityMonitoring on a managed
        /// subclass.
        /// </summary>
        static Delegate? cb_withActivityMonitoring_Z;
        static Delegate GetWithActivityMonitoring_ZHandler ()
        {
            if (cb_withActivityMonitoring_Z is null)
                cb_withActivityMonitoring_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithActivityMonitoring_Z);
            return cb_withActivityMonitoring_Z;
        }

        /// <summary>
        /// The Java boolean arrives already converted to a managed bool, so only this and the
        /// return value need reference handling.
        /// </summary>
        static IntPtr n_WithActivityMonitoring_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.WithActivityMonitoring (enabled));
        }

        /// <summary>
        /// The returned builder is whatever object the Java method returns, wrapped as a managed
        /// ConfigurationBuilder, which is what allows the With* calls to chain.
        /// </summary>
        [Register ("withActivityMonitoring", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithActivityMonitoring_ZHandler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithActivityMonitoring (bool enabled)
        {
            // One slot holding the flag; Java receives it as a primitive boolean matching the (Z)
            // in the signature.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withActivityMonitoring.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for Java calls of withAutoUserActionModifier on a managed subclass.
        /// </summary>
        static Delegate? cb_withAutoUserActionModifier_Lcom_prisatix_android_agent_UserActionModifier_;
        static Delegate GetWithAutoUserActionModifier_Lcom_prisatix_android_agent_UserActionModifier_Handler ()
        {
            if (cb_withAutoUserActionModifier_Lcom_prisatix_android_agent_UserActionModifier_ is null)
                cb_withAutoUserActionModifier_Lcom_prisatix_android_agent_UserActionModifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAutoUserActionModifier_Lcom_prisatix_android_agent_UserActionModifier_);
            return cb_withAutoUserActionModifier_Lcom_prisatix_android_agent_UserActionModifier_;
        }

        /// <summary>
        /// Here the argument is itself a Java reference and must be wrapped before the managed
        /// override sees it.
        /// </summary>
        static IntPtr n_WithAutoUserActionModifier_Lcom_prisatix_android_agent_UserActionModifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modifier)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java reference yields a null modifier, which is passed through unchanged to
            // the managed method.
            var modifier = GetObject<global::Prisatix.MAUI.Binding.Android.IUserActionModifier> (native_modifier, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WithAutoUserActionModifier (modifier));
        }

        [Register ("withAutoUserActionModifier", "(Lcom/prisatix/android/agent/UserActionModifier;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithAutoUserActionModifier_Lcom_prisatix_android_agent_UserActionModifier_Handler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithAutoUserActionModifier (global::Prisatix.MAUI.Binding.Android.IUserActionModifier? modifier)
        {
            try {
                var __args = stackalloc JniArgumentValue [1];
                // The cast to Java.Lang.Object means a non-null modifier must be a Java-backed
                // object; an implementation that is not one fails this cast with
                // InvalidCastException before Java is reached.
                __args [0] = new JniArgumentValue ((((modifier) != null) ? ((global::Java.Lang.Object) modifier).Handle : IntPtr.Zero));
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withAutoUserActionModifier.(Lcom/prisatix/android/agent/UserActionModifier;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the modifier reachable until the Java call has finished using its handle.
                GC.KeepAlive (modifier);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls of withCertificateValidation; the method it serves carries
        /// an Obsolete attribute, so these helpers carry it too.
        /// </summary>
        static Delegate? cb_withCertificateValidation_Z;
        [Obsolete]
        static Delegate GetWithCertificateValidation_ZHandler ()
        {
            if (cb_withCertificateValidation_Z is null)
                cb_withCertificateValidation_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithCertificateValidation_Z);
            return cb_withCertificateValidation_Z;
        }

        /// <summary>
        /// Routes a Java call into the managed WithCertificateValidation, which may be overridden.
        /// </summary>
        [Obsolete]
        static IntPtr n_WithCertificateValidation_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.WithCertificateValidation (enabled));
        }

        /// <summary>
        /// Obsolete only affects managed compile-time warnings; the Java method is still invoked
        /// normally.
        /// </summary>
        [Obsolete ("deprecated")]
        [Register ("withCertificateValidation", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithCertificateValidation_ZHandler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithCertificateValidation (bool enabled)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withCertificateValidation.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for Java calls of withCommunicationProblemListener.
        /// </summary>
        static Delegate? cb_withCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_;
        static Delegate GetWithCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_Handler ()
        {
            if (cb_withCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_ is null)
                cb_withCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_);
            return cb_withCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_;
        }

        /// <summary>
        /// Wraps the incoming listener reference without taking ownership of it; a null reference
        /// becomes a null listener.
        /// </summary>
        static IntPtr n_WithCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = GetObject<global::Prisatix.MAUI.Binding.Android.Comm.ICommunicationProblemListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WithCommunicationProblemListener (listener));
        }

        [Register ("withCommunicationProblemListener", "(Lcom/prisatix/android/agent/comm/CommunicationProblemListener;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_Handler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithCommunicationProblemListener (global::Prisatix.MAUI.Binding.Android.Comm.ICommunicationProblemListener? listener)
        {
            try {
                var __args = stackalloc JniArgumentValue [1];
                // As with the modifier, a non-null listener must be a Java-backed object for this
                // cast to succeed.
                __args [0] = new JniArgumentValue ((((listener) != null) ? ((global::Java.Lang.Object) listener).Handle : IntPtr.Zero));
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withCommunicationProblemListener.(Lcom/prisatix/android/agent/comm/CommunicationProblemListener;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the listener wrapper alive while Java reads its handle.
                GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls of withCrashReporting.
        /// </summary>
        static Delegate? cb_withCrashReporting_Z;
        static Delegate GetWithCrashReporting_ZHandler ()
        {
            if (cb_withCrashReporting_Z is null)
                cb_withCrashReporting_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithCrashReporting_Z);
            return cb_withCrashReporting_Z;
        }

        static IntPtr n_WithCrashReporting_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.WithCrashReporting (enabled));
        }

        /// <summary>
        /// Boolean setter following the same pack, invoke and wrap steps as WithActivityMonitoring.
        /// </summary>
        [Register ("withCrashReporting", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithCrashReporting_ZHandler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithCrashReporting (bool enabled)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withCrashReporting.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for Java calls of withDebugLogging.
        /// </summary>
        static Delegate? cb_withDebugLogging_Z;
        static Delegate GetWithDebugLogging_ZHandler ()
        {
            if (cb_withDebugLogging_Z is null)
                cb_withDebugLogging_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithDebugLogging_Z);
            return cb_withDebugLogging_Z;
        }

        static IntPtr n_WithDebugLogging_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.WithDebugLogging (enabled));
        }

        /// <summary>
        /// Boolean setter; only the Java method name in the key string differs from the other flag
        /// setters.
        /// </summary>
        [Register ("withDebugLogging", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithDebugLogging_ZHandler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithDebugLogging (bool enabled)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withDebugLogging.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for Java calls of withFileDomainCookies.
        /// </summary>
        static Delegate? cb_withFileDomainCookies_Z;
        static Delegate GetWithFileDomainCookies_ZHandler ()
        {
            if (cb_withFileDomainCookies_Z is null)
                cb_withFileDomainCookies_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithFileDomainCookies_Z);
            return cb_withFileDomainCookies_Z;
        }

        static IntPtr n_WithFileDomainCookies_Z (IntPtr jnienv, IntPtr native__this, bool fileDomainCookies)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.WithFileDomainCookies (fileDomainCookies));
        }

        /// <summary>
        /// Boolean setter whose parameter is named fileDomainCookies rather than enabled; behaviour
        /// is otherwise the same as the other flag setters.
        /// </summary>
        [Register ("withFileDomainCookies", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithFileDomainCookies_ZHandler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithFileDomainCookies (bool fileDomainCookies)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (fileDomainCookies);
            return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withFileDomainCookies.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for Java calls of withHybridMonitoring.
        /// </summary>
        static Delegate? cb_withHybridMonitoring_Z;
        static Delegate GetWithHybridMonitoring_ZHandler ()
        {
            if (cb_withHybridMonitoring_Z is null)
                cb_withHybridMonitoring_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithHybridMonitoring_Z);
            return cb_withHybridMonitoring_Z;
        }

        static IntPtr n_WithHybridMonitoring_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.WithHybridMonitoring (enabled));
        }

        /// <summary>
        /// Boolean setter forwarding to the Java withHybridMonitoring method.
        /// </summary>
        [Register ("withHybridMonitoring", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithHybridMonitoring_ZHandler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithHybridMonitoring (bool enabled)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withHybridMonitoring.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for Java calls of withKeyManagers, which passes an array instead of a
        /// single value.
        /// </summary>
        static Delegate? cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_;
        [Obsolete]
        static Delegate GetWithKeyManagers_arrayLjavax_net_ssl_KeyManager_Handler ()
        {
            if (cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_ is null)
                cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithKeyManagers_arrayLjavax_net_ssl_KeyManager_);
            return cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_;
        }

        [Obsolete]
        static IntPtr n_WithKeyManagers_arrayLjavax_net_ssl_KeyManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyManagers)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the Java array into a managed array of IKeyManager wrappers; a null Java
            // array gives null, which is still passed on below.
            var keyManagers = (Javax.Net.Ssl.IKeyManager[]?) JNIEnv.GetArray (native_keyManagers, JniHandleOwnership.DoNotTransfer, typeof (Javax.Net.Ssl.IKeyManager));
            var __ret = JNIEnv.ToLocalJniHandle (__this.WithKeyManagers (keyManagers!));
            // Writes the managed elements back into the Java array after the override returns, so
            // element replacements made in managed code are seen by the Java caller.
            if (keyManagers != null)
                JNIEnv.CopyArray (keyManagers, native_keyManagers);
            return __ret;
        }

        /// <summary>
        /// Array parameter: the managed array is copied into a new Java array for the call and
        /// copied back afterwards.
        /// </summary>
        [Obsolete ("deprecated")]
        [Register ("withKeyManagers", "([Ljavax/net/ssl/KeyManager;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithKeyManagers_arrayLjavax_net_ssl_KeyManager_Handler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithKeyManagers (Javax.Net.Ssl.IKeyManager[] keyManagers)
        {
            // NewArray builds a Java array holding the elements' references; this method owns that
            // local reference.
            var native_keyManagers = JNIEnv.NewArray (keyManagers);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_keyManagers);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withKeyManagers.([Ljavax/net/ssl/KeyManager;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only a non-null managed array yields a Java array to copy back and release.
                if (keyManagers != null) {
                    // Copies the Java array's elements back into keyManagers, so replacements made
                    // by Java are visible to the caller after the call.
                    JNIEnv.CopyArray (native_keyManagers, keyManagers);
                    JNIEnv.DeleteLocalRef (native_keyManagers);
                }
                // Keeps the managed array and its element wrappers reachable until the Java side
                // has finished with them.
                GC.KeepAlive (keyManagers);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls of withKeyStore.
        /// </summary>
        static Delegate? cb_withKeyStore_Ljava_security_KeyStore_;
        [Obsolete]
        static Delegate GetWithKeyStore_Ljava_security_KeyStore_Handler ()
        {
            if (cb_withKeyStore_Ljava_security_KeyStore_ is null)
                cb_withKeyStore_Ljava_security_KeyStore_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithKeyStore_Ljava_security_KeyStore_);
            return cb_withKeyStore_Ljava_security_KeyStore_;
        }

        [Obsolete]
        static IntPtr n_WithKeyStore_Ljava_security_KeyStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyStore)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java reference yields a null keyStore, which the managed method accepts.
            var keyStore = GetObject<Java.Security.KeyStore> (native_keyStore, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WithKeyStore (keyStore));
        }

        /// <summary>
        /// Single-reference setter following the same pattern as WithCommunicationProblemListener.
        /// </summary>
        [Obsolete ("deprecated")]
        [Register ("withKeyStore", "(Ljava/security/KeyStore;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithKeyStore_Ljava_security_KeyStore_Handler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithKeyStore (Java.Security.KeyStore? keyStore)
        {
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((((keyStore) != null) ? ((global::Java.Lang.Object) keyStore).Handle : IntPtr.Zero));
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withKeyStore.(Ljava/security/KeyStore;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the key store wrapper alive while Java uses its handle.
                GC.KeepAlive (keyStore);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls of withMonitoredDomains.
        /// </summary>
        static Delegate? cb_withMonitoredDomains_arrayLjava_lang_String_;
        static Delegate GetWithMonitoredDomains_arrayLjava_lang_String_Handler ()
        {
            if (cb_withMonitoredDomains_arrayLjava_lang_String_ is null)
                cb_withMonitoredDomains_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithMonitoredDomains_arrayLjava_lang_String_);
            return cb_withMonitoredDomains_arrayLjava_lang_String_;
        }

        static IntPtr n_WithMonitoredDomains_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_monitoredDomains)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Turns the Java String[] into a managed string array; each element is converted to a
            // managed string.
            var monitoredDomains = (string[]?) JNIEnv.GetArray (native_monitoredDomains, JniHandleOwnership.DoNotTransfer, typeof (string));
            var __ret = JNIEnv.ToLocalJniHandle (__this.WithMonitoredDomains (monitoredDomains!));
            // Copies the strings back into the Java array so element changes made by the managed
            // override reach the Java caller.
            if (monitoredDomains != null)
                JNIEnv.CopyArray (monitoredDomains, native_monitoredDomains);
            return __ret;
        }

        /// <summary>
        /// Because of params, calling with two strings builds a two-element array, becoming a Java
        /// String[] of length 2, and calling with no arguments passes an empty array of length 0.
        /// </summary>
        [Register ("withMonitoredDomains", "([Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithMonitoredDomains_arrayLjava_lang_String_Handler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithMonitoredDomains (params string[] monitoredDomains)
        {
            // NewArray converts each managed string into a Java string inside a new Java array
            // owned by this method.
            var native_monitoredDomains = JNIEnv.NewArray (monitoredDomains);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_monitoredDomains);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withMonitoredDomains.([Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copy-back and release happen only for a non-null array, mirroring
                // WithKeyManagers.
                if (monitoredDomains != null) {
                    JNIEnv.CopyArray (native_monitoredDomains, monitoredDomains);
                    JNIEnv.DeleteLocalRef (native_monitoredDomains);
                }
                GC.KeepAlive (monitoredDomains);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls of withMonitoredHttpsDomains.
        /// </summary>
        static Delegate? cb_withMonitoredHttpsDomains_arrayLjava_lang_String_;
        static Delegate GetWithMonitoredHttpsDomains_arrayLjava_lang_String_Handler ()
        {
            if (cb_withMonitoredHttpsDomains_arrayLjava_lang_String_ is null)
                cb_withMonitoredHttpsDomains_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithMonitoredHttpsDomains_arrayLjava_lang_String_);
            return cb_withMonitoredHttpsDomains_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Same array round trip as the handler for monitored domains, for the HTTPS list.
        /// </summary>
        static IntPtr n_WithMonitoredHttpsDomains_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_monitoredHttpsDomains)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var monitoredHttpsDomains = (string[]?) JNIEnv.GetArray (native_monitoredHttpsDomains, JniHandleOwnership.DoNotTransfer, typeof (string));
            var __ret = JNIEnv.ToLocalJniHandle (__this.WithMonitoredHttpsDomains (monitoredHttpsDomains!));
            if (monitoredHttpsDomains != null)
                JNIEnv.CopyArray (monitoredHttpsDomains, native_monitoredHttpsDomains);
            return __ret;
        }

        /// <summary>
        /// Accepts the HTTPS domain list through params, with the same empty-array and copy-back
        /// behaviour as WithMonitoredDomains.
        /// </summary>
        [Register ("withMonitoredHttpsDomains", "([Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithMonitoredHttpsDomains_arrayLjava_lang_String_Handler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithMonitoredHttpsDomains (params string[] monitoredHttpsDomains)
        {
            var native_monitoredHttpsDomains = JNIEnv.NewArray (monitoredHttpsDomains);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_monitoredHttpsDomains);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withMonitoredHttpsDomains.([Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies back any changes Java made to the array, then releases its local
                // reference.
                if (monitoredHttpsDomains != null) {
                    JNIEnv.CopyArray (native_monitoredHttpsDomains, monitoredHttpsDomains);
                    JNIEnv.DeleteLocalRef (native_monitoredHttpsDomains);
                }
                GC.KeepAlive (monitoredHttpsDomains);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls of withStartupLoadBalancing.
        /// </summary>
        static Delegate? cb_withStartupLoadBalancing_Z;
        static Delegate GetWithStartupLoadBalancing_ZHandler ()
        {
            if (cb_withStartupLoadBalancing_Z is null)
                cb_withStartupLoadBalancing_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithStartupLoadBalancing_Z);
            return cb_withStartupLoadBalancing_Z;
        }

        static IntPtr n_WithStartupLoadBalancing_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.WithStartupLoadBalancing (enabled));
        }

        /// <summary>
        /// Boolean setter forwarding to the Java withStartupLoadBalancing method.
        /// </summary>
        [Register ("withStartupLoadBalancing", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithStartupLoadBalancing_ZHandler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithStartupLoadBalancing (bool enabled)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withStartupLoadBalancing.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for Java calls of withUserOptIn.
        /// </summary>
        static Delegate? cb_withUserOptIn_Z;
        static Delegate GetWithUserOptIn_ZHandler ()
        {
            if (cb_withUserOptIn_Z is null)
                cb_withUserOptIn_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithUserOptIn_Z);
            return cb_withUserOptIn_Z;
        }

        /// <summary>
        /// Routes a Java call of withUserOptIn into the managed method, which a subclass may
        /// override.
        /// </summary>
        static IntPtr n_WithUserOptIn_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var __this = GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.WithUserOptIn (enabled));
        }

        /// <summary>
        /// Boolean setter; like the others, it returns the builder wrapper that Java hands back so
        /// calls can be chained before BuildConfiguration.
        /// </summary>
        [Register ("withUserOptIn", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithUserOptIn_ZHandler")]
        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder WithUserOptIn (bool enabled)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            return GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withUserOptIn.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
