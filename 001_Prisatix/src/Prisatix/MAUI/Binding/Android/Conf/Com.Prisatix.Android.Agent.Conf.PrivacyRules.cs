/*
 * Wraps a Java PrivacyRules object, which is built from a UserPrivacyOptions value. It exposes
 * that value and boolean checks for location reporting, user-related cookies, keeping the visitor
 * id, and whether an event type is collected. Two static properties read shared PrivacyRules and
 * UserPrivacyOptions instances from Java static fields each time they are accessed. All calls go
 * through the _members table by name-plus-signature id, and object results are wrapped with
 * GetObject. Overridable members have static n_ callbacks with lazily cached delegates, so Java
 * calls reach managed overrides. The public constructor creates a new Java object; the protected
 * one wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Conf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/PrivacyRules", DoNotGenerateAcw=true)]
	public class PrivacyRules : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/field[@name='NO_USER_DEFINED_VALUE']"
		[Register ("NO_USER_DEFINED_VALUE")]
		public static global::Prisatix.MAUI.Binding.Android.Conf.UserPrivacyOptions? NoUserDefinedValue {
			get {
				// A field id is the Java field name, then a dot, then its JNI type descriptor.
				const string __id = "NO_USER_DEFINED_VALUE.Lcom/prisatix/android/agent/conf/UserPrivacyOptions;";

				// _members is declared further down the class, but static field initializers run
				// before this getter can use it, so the declaration order does not matter. The
				// field is read from Java on every access, with nothing cached on the managed
				// side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Takes ownership of the local reference returned for the field value; a null
				// field gives null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.UserPrivacyOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/field[@name='PRIVACY_MODE_DEACTIVATED']"
		[Register ("PRIVACY_MODE_DEACTIVATED")]
		public static global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules? PrivacyModeDeactivated {
			get {
				// This static field has type PrivacyRules itself, so its value is wrapped as this
				// class rather than as UserPrivacyOptions.
				const string __id = "PRIVACY_MODE_DEACTIVATED.Lcom/prisatix/android/agent/conf/PrivacyRules;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the per-class table of cached Java member ids, keyed by the id strings used
		/// throughout this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/PrivacyRules", typeof (PrivacyRules));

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
		/// Wraps an existing Java reference, as when GetObject builds a peer for a returned
		/// PrivacyRules.
		/// </summary>
		protected PrivacyRules (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/constructor[@name='PrivacyRules' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.UserPrivacyOptions']]"
		[Register (".ctor", "(Lcom/prisatix/android/agent/conf/UserPrivacyOptions;)V", "")]
		public unsafe PrivacyRules (global::Prisatix.MAUI.Binding.Android.Conf.UserPrivacyOptions privacySettings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object already backs this instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null privacySettings is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((privacySettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacySettings).Handle);
				// Passes GetType(), so the creation uses the runtime type of this instance, which
				// may be a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/conf/UserPrivacyOptions;)V", GetType (), __args);
				// The new handle is attached to this peer before FinishCreateInstance runs the
				// constructor, so the object is already linked to its Java counterpart when
				// construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/conf/UserPrivacyOptions;)V", this, __args);
			} finally {
				// Keeps the argument wrapper alive until the Java constructor has finished with
				// its handle.
				global::System.GC.KeepAlive (privacySettings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/method[@name='getPrivacySettings' and count(parameter)=0]"
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.UserPrivacyOptions? PrivacySettings {
			[global::Android.Runtime.Register ("getPrivacySettings", "()Lcom/prisatix/android/agent/conf/UserPrivacyOptions;", "GetGetPrivacySettingsHandler")]
			get {
				const string __id = "getPrivacySettings.()Lcom/prisatix/android/agent/conf/UserPrivacyOptions;";
				// Returns whatever UserPrivacyOptions the Java object reports. A null Java result
				// gives null, and ownership of the reference passes to the new peer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.UserPrivacyOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate? cb_getPrivacySettings;
		private static Delegate GetGetPrivacySettingsHandler ()
		{
			if (cb_getPrivacySettings is null)
				cb_getPrivacySettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPrivacySettings));
			return cb_getPrivacySettings;
		}

		static IntPtr n_GetPrivacySettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.PrivacySettings;
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/method[@name='allowLocationReporting' and count(parameter)=0]"
		[global::Android.Runtime.Register ("allowLocationReporting", "()Z", "GetAllowLocationReportingHandler")]
		public virtual unsafe bool AllowLocationReporting ()
		{
			const string __id = "allowLocationReporting.()Z";
			// Each check calls the Java method anew; no answer is cached on the managed side.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		private static Delegate? cb_allowLocationReporting;
		private static Delegate GetAllowLocationReportingHandler ()
		{
			if (cb_allowLocationReporting is null)
				cb_allowLocationReporting = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_AllowLocationReporting));
			return cb_allowLocationReporting;
		}

		static bool n_AllowLocationReporting (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AllowLocationReporting ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/method[@name='allowUserRelatedCookies' and count(parameter)=0]"
		[global::Android.Runtime.Register ("allowUserRelatedCookies", "()Z", "GetAllowUserRelatedCookiesHandler")]
		public virtual unsafe bool AllowUserRelatedCookies ()
		{
			const string __id = "allowUserRelatedCookies.()Z";
			// This is a parameterless boolean call that follows the same pattern as
			// AllowLocationReporting.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		private static Delegate? cb_allowUserRelatedCookies;
		private static Delegate GetAllowUserRelatedCookiesHandler ()
		{
			if (cb_allowUserRelatedCookies is null)
				cb_allowUserRelatedCookies = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_AllowUserRelatedCookies));
			return cb_allowUserRelatedCookies;
		}

		static bool n_AllowUserRelatedCookies (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AllowUserRelatedCookies ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/method[@name='keepVisitorId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("keepVisitorId", "()Z", "GetKeepVisitorIdHandler")]
		public virtual unsafe bool KeepVisitorId ()
		{
			const string __id = "keepVisitorId.()Z";
			// Also a parameterless boolean call, with its own cached callback delegate below.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		private static Delegate? cb_keepVisitorId;
		private static Delegate GetKeepVisitorIdHandler ()
		{
			if (cb_keepVisitorId is null)
				cb_keepVisitorId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_KeepVisitorId));
			return cb_keepVisitorId;
		}

		static bool n_KeepVisitorId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.KeepVisitorId ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/method[@name='shouldCollectEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.EventType']]"
		[global::Android.Runtime.Register ("shouldCollectEvent", "(Lcom/prisatix/android/agent/EventType;)Z", "GetShouldCollectEvent_Lcom_prisatix_android_agent_EventType_Handler")]
		public virtual unsafe bool ShouldCollectEvent (global::Prisatix.MAUI.Binding.Android.EventType eventType)
		{
			const string __id = "shouldCollectEvent.(Lcom/prisatix/android/agent/EventType;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null eventType is passed to Java as a null reference; what Java returns in
				// that case is up to the Java method.
				__args [0] = new JniArgumentValue ((eventType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventType).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the EventType wrapper alive until the boolean result has come back from
				// Java.
				global::System.GC.KeepAlive (eventType);
			}
		}

		private static Delegate? cb_shouldCollectEvent_Lcom_prisatix_android_agent_EventType_;
		private static Delegate GetShouldCollectEvent_Lcom_prisatix_android_agent_EventType_Handler ()
		{
			if (cb_shouldCollectEvent_Lcom_prisatix_android_agent_EventType_ is null)
				cb_shouldCollectEvent_Lcom_prisatix_android_agent_EventType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_ShouldCollectEvent_Lcom_prisatix_android_agent_EventType_));
			return cb_shouldCollectEvent_Lcom_prisatix_android_agent_EventType_;
		}

		static bool n_ShouldCollectEvent_Lcom_prisatix_android_agent_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java EventType argument without taking ownership, then calls the virtual
			// method so that a managed override decides the result.
			var eventType = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.EventType> (native_eventType, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldCollectEvent (eventType);
		}

	}
}
