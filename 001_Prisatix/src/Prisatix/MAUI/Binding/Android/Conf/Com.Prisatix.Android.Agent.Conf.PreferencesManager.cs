/*
 * Wraps a Java PreferencesManager object from the com/prisatix/android/agent/conf package so that
 * managed code can read and change its stored beacon, new-visitor flag, server configuration and
 * privacy settings over JNI. Every public member works the same way: it builds an argument array,
 * invokes the Java method through the shared _members table using a name-plus-signature id, and
 * turns the returned handle into a managed string or peer object. Each overridable member is
 * paired with a static n_ callback and a lazily cached delegate, and the Register attribute names
 * the handler that supplies that delegate. These let calls made from Java reach a managed
 * override. Instances come either from CreatePreferencesManager or from the handle-taking
 * constructor, because there is no public constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Conf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/PreferencesManager", DoNotGenerateAcw=true)]
	public class PreferencesManager : global::Java.Lang.Object {
		/// <summary>
		/// This is the single per-class table that resolves and caches Java method ids from the id
		/// strings used below. Every member of the class goes through it, and its JNI class name
		/// must match the one in the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/PreferencesManager", typeof (PreferencesManager));

		/// <summary>
		/// This is the raw JNI handle of the Java class, read from the same _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this peer takes
		/// ownership of that reference. GetObject uses this constructor when a Java
		/// PreferencesManager comes back across JNI, for example from CreatePreferencesManager.
		/// </summary>
		protected PreferencesManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='getBeacon' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe string? Beacon {
			[global::Android.Runtime.Register ("getBeacon", "()Ljava/lang/String;", "GetGetBeaconHandler")]
			get {
				// The id is the Java method name, then a dot, then its JNI signature: () means no
				// arguments and Ljava/lang/String; means a String result.
				const string __id = "getBeacon.()Ljava/lang/String;";
				// A null argument pointer makes a parameterless call, and the virtual call runs
				// any Java-side override of getBeacon.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString copy the Java string and then release the
				// returned local reference, so nothing is left behind per call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBeacon", "(Ljava/lang/String;)V", "GetSetBeacon_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBeacon.(Ljava/lang/String;)V";
				// The managed value is copied into a new Java string held as a local reference.
				// The finally block deletes that reference whether or not the Java call throws, so
				// repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-slot argument array on the stack, which lives only for the duration of
					// this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate through which Java calls to getBeacon reach the managed Beacon
		/// getter. It is created on the first request and reused after that.
		/// </summary>
		private static Delegate? cb_getBeacon;
		[Obsolete]
		private static Delegate GetGetBeaconHandler ()
		{
			if (cb_getBeacon is null)
				cb_getBeacon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBeacon));
			return cb_getBeacon;
		}

		[Obsolete]
		static IntPtr n_GetBeacon (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the incoming Java object. DoNotTransfer leaves ownership
			// of that reference with the Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual Beacon property, so a managed override is honoured, and returns
			// the result to Java as a new local string reference.
			return JNIEnv.NewString (__this.Beacon);
		}
		private static Delegate? cb_setBeacon_Ljava_lang_String_;
		[Obsolete]
		private static Delegate GetSetBeacon_Ljava_lang_String_Handler ()
		{
			if (cb_setBeacon_Ljava_lang_String_ is null)
				cb_setBeacon_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBeacon_Ljava_lang_String_));
			return cb_setBeacon_Ljava_lang_String_;
		}

		[Obsolete]
		static void n_SetBeacon_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_beacon)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string argument is read without releasing it, because the caller still owns
			// that reference.
			var beacon = JNIEnv.GetString (native_beacon, JniHandleOwnership.DoNotTransfer)!;
			__this.Beacon = beacon;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='getNewVisitorFlag' and count(parameter)=0]"
		public virtual unsafe bool NewVisitorFlag {
			[global::Android.Runtime.Register ("getNewVisitorFlag", "()Z", "GetGetNewVisitorFlagHandler")]
			get {
				const string __id = "getNewVisitorFlag.()Z";
				// This property is read-only because only getNewVisitorFlag is bound. Z in the
				// signature is the Java boolean type.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		private static Delegate? cb_getNewVisitorFlag;
		private static Delegate GetGetNewVisitorFlagHandler ()
		{
			if (cb_getNewVisitorFlag is null)
				cb_getNewVisitorFlag = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetNewVisitorFlag));
			return cb_getNewVisitorFlag;
		}

		static bool n_GetNewVisitorFlag (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NewVisitorFlag;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='createPreferencesManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.prisatix.android.agent.conf.ServerConfigurationManager']]"
		[global::Android.Runtime.Register ("createPreferencesManager", "(Landroid/content/Context;Lcom/prisatix/android/agent/conf/ServerConfigurationManager;)Lcom/prisatix/android/agent/conf/PreferencesManager;", "")]
		public unsafe static global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager? CreatePreferencesManager (global::Android.Content.Context? context, global::Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager? serverConfigManager)
		{
			// This is a static factory whose signature takes a Context and a
			// ServerConfigurationManager and returns a PreferencesManager.
			const string __id = "createPreferencesManager.(Landroid/content/Context;Lcom/prisatix/android/agent/conf/ServerConfigurationManager;)Lcom/prisatix/android/agent/conf/PreferencesManager;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a null Java reference (IntPtr.Zero); a non-null
				// argument passes its existing handle without creating a new reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((serverConfigManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverConfigManager).Handle);
				// StaticMethods is used here, so the call involves no instance and no virtual
				// dispatch.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes ownership of the returned local reference and wraps it in a managed peer;
				// a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both managed wrappers reachable until the Java call has returned, so their
				// handles cannot be released while Java is still using them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (serverConfigManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='getServerConfiguration' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("getServerConfiguration", "(IZ)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetGetServerConfiguration_IZHandler")]
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? GetServerConfiguration (int defaultServerId, bool useMixedAgent)
		{
			const string __id = "getServerConfiguration.(IZ)Lcom/prisatix/android/agent/conf/ServerConfiguration;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (defaultServerId);
			__args [1] = new JniArgumentValue (useMixedAgent);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is handed to the new ServerConfiguration peer, which
			// then owns it; a null result gives null.
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate that routes Java calls to getServerConfiguration into the managed
		/// virtual method.
		/// </summary>
		private static Delegate? cb_getServerConfiguration_IZ;
		private static Delegate GetGetServerConfiguration_IZHandler ()
		{
			if (cb_getServerConfiguration_IZ is null)
				cb_getServerConfiguration_IZ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIZ_L (n_GetServerConfiguration_IZ));
			return cb_getServerConfiguration_IZ;
		}

		static IntPtr n_GetServerConfiguration_IZ (IntPtr jnienv, IntPtr native__this, int defaultServerId, bool useMixedAgent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetServerConfiguration (defaultServerId, useMixedAgent);
			// Gives Java a new local reference to the managed result; a null result becomes a zero
			// handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='readPrivacySettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readPrivacySettings", "()Lcom/prisatix/android/agent/conf/UserPrivacyOptions;", "GetReadPrivacySettingsHandler")]
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.UserPrivacyOptions? ReadPrivacySettings ()
		{
			const string __id = "readPrivacySettings.()Lcom/prisatix/android/agent/conf/UserPrivacyOptions;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.UserPrivacyOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate? cb_readPrivacySettings;
		private static Delegate GetReadPrivacySettingsHandler ()
		{
			if (cb_readPrivacySettings is null)
				cb_readPrivacySettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ReadPrivacySettings));
			return cb_readPrivacySettings;
		}

		static IntPtr n_ReadPrivacySettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ReadPrivacySettings ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='removeBeacon' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("removeBeacon", "()V", "GetRemoveBeaconHandler")]
		public virtual unsafe void RemoveBeacon ()
		{
			const string __id = "removeBeacon.()V";
			// This void call takes no arguments, so no argument array is allocated.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		private static Delegate? cb_removeBeacon;
		[Obsolete]
		private static Delegate GetRemoveBeaconHandler ()
		{
			if (cb_removeBeacon is null)
				cb_removeBeacon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveBeacon));
			return cb_removeBeacon;
		}

		[Obsolete]
		static void n_RemoveBeacon (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed subclass override runs when Java invokes
			// removeBeacon.
			__this.RemoveBeacon ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='removePrivacySettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removePrivacySettings", "()V", "GetRemovePrivacySettingsHandler")]
		public virtual unsafe void RemovePrivacySettings ()
		{
			const string __id = "removePrivacySettings.()V";
			// The Java method runs against the object behind this peer; nothing is cached on the
			// managed side, so there is no managed state to clear.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		private static Delegate? cb_removePrivacySettings;
		private static Delegate GetRemovePrivacySettingsHandler ()
		{
			if (cb_removePrivacySettings is null)
				cb_removePrivacySettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemovePrivacySettings));
			return cb_removePrivacySettings;
		}

		static void n_RemovePrivacySettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemovePrivacySettings ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='removeServerConfiguration' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeServerConfiguration", "()V", "GetRemoveServerConfigurationHandler")]
		public virtual unsafe void RemoveServerConfiguration ()
		{
			const string __id = "removeServerConfiguration.()V";
			// Like the other remove methods, this is a plain void call with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		private static Delegate? cb_removeServerConfiguration;
		private static Delegate GetRemoveServerConfigurationHandler ()
		{
			if (cb_removeServerConfiguration is null)
				cb_removeServerConfiguration = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveServerConfiguration));
			return cb_removeServerConfiguration;
		}

		static void n_RemoveServerConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveServerConfiguration ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='setNewVisitorSent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setNewVisitorSent", "(Z)V", "GetSetNewVisitorSent_ZHandler")]
		public virtual unsafe void SetNewVisitorSent (bool newValue)
		{
			const string __id = "setNewVisitorSent.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The managed bool is passed as a Java boolean (Z). NewVisitorFlag reads through a
			// different Java method, getNewVisitorFlag.
			__args [0] = new JniArgumentValue (newValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		private static Delegate? cb_setNewVisitorSent_Z;
		private static Delegate GetSetNewVisitorSent_ZHandler ()
		{
			if (cb_setNewVisitorSent_Z is null)
				cb_setNewVisitorSent_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetNewVisitorSent_Z));
			return cb_setNewVisitorSent_Z;
		}

		static void n_SetNewVisitorSent_Z (IntPtr jnienv, IntPtr native__this, bool newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNewVisitorSent (newValue);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='setServerConfiguration' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration']]"
		[global::Android.Runtime.Register ("setServerConfiguration", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetSetServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler")]
		public virtual unsafe void SetServerConfiguration (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration serverConfig)
		{
			const string __id = "setServerConfiguration.(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Although the parameter is declared non-nullable, a null value is still turned
				// into a null Java reference rather than throwing here.
				__args [0] = new JniArgumentValue ((serverConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverConfig).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the configuration wrapper alive until setServerConfiguration has returned.
				global::System.GC.KeepAlive (serverConfig);
			}
		}

		private static Delegate? cb_setServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		private static Delegate GetSetServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler ()
		{
			if (cb_setServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_ is null)
				cb_setServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_));
			return cb_setServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		}

		static void n_SetServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming configuration without taking ownership of its reference, then
			// hands it to the virtual managed setter.
			var serverConfig = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (native_serverConfig, JniHandleOwnership.DoNotTransfer)!;
			__this.SetServerConfiguration (serverConfig);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='storePrivacySettings' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.UserPrivacyOptions']]"
		[global::Android.Runtime.Register ("storePrivacySettings", "(Lcom/prisatix/android/agent/conf/UserPrivacyOptions;)V", "GetStorePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_Handler")]
		public virtual unsafe void StorePrivacySettings (global::Prisatix.MAUI.Binding.Android.Conf.UserPrivacyOptions privacySettings)
		{
			const string __id = "storePrivacySettings.(Lcom/prisatix/android/agent/conf/UserPrivacyOptions;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null privacySettings is passed to Java as a null reference, as in
				// SetServerConfiguration.
				__args [0] = new JniArgumentValue ((privacySettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacySettings).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable for the whole Java call.
				global::System.GC.KeepAlive (privacySettings);
			}
		}

		private static Delegate? cb_storePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_;
		private static Delegate GetStorePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_Handler ()
		{
			if (cb_storePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_ is null)
				cb_storePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_StorePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_));
			return cb_storePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_;
		}

		static void n_StorePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_privacySettings)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java UserPrivacyOptions argument without taking ownership of it, so the
			// caller's reference stays valid.
			var privacySettings = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.UserPrivacyOptions> (native_privacySettings, JniHandleOwnership.DoNotTransfer)!;
			__this.StorePrivacySettings (privacySettings);
		}

	}
}
