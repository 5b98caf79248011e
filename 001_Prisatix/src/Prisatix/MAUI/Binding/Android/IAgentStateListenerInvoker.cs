/*
 * Lets managed code and Java call each other through the AgentStateListener interface.
 * IAgentStateListenerInvoker wraps a Java object that implements it: each managed method caches a
 * JNI method ID found on the object's own class and calls it with a stack-allocated argument
 * array. Its static connectors hand Java a delegate to a static n_ method, which finds the managed
 * target and forwards the call. IAgentStateListenerImplementor goes the other way: it is a
 * Java-visible object whose five callbacks each raise a matching .NET EventHandler field with the
 * sender given at construction and one of the EventArgs classes here, which only carry that
 * callback's arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/AgentStateListener", DoNotGenerateAcw=true)]
	internal class IAgentStateListenerInvoker : global::Java.Lang.Object, global::Prisatix.MAUI.Binding.Android.IAgentStateListener {
		/// <summary>
		/// Shared JNI member table for the AgentStateListener Java type, tied to this invoker's
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/AgentStateListener", typeof (IAgentStateListenerInvoker));

		/// <summary>
		/// Class handle of the AgentStateListener interface itself, used only by Validate; this
		/// differs from class_ref, which is the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static table, so every instance uses the same peer-member data.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance class_ref to the base class, not the interface's class handle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Zero until the constructor sets it and again after Dispose; every method ID lookup below
		/// depends on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IAgentStateListener for handle; transfer decides whether the wrapper
		/// takes over the JNI reference.
		/// </summary>
		public static global::Prisatix.MAUI.Binding.Android.IAgentStateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IAgentStateListener> (handle, transfer);
		}

		/// <summary>
		/// IsInstanceOf checks the handle against the interface class, so any Java object
		/// implementing AgentStateListener passes and every other object throws.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.AgentStateListener"));
			return handle;
		}

		/// <summary>
		/// The global reference is deleted once and the field zeroed before the base disposes the
		/// wrapped handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as part of the base call, so the class lookup in the body only happens for
		/// handles of the right type.
		/// </summary>
		public IAgentStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives the concrete class of the Java object, so GetMethodID below
			// finds the method on whatever class implements it.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so it stays valid after this JNI frame ends; the
			// local reference is then freed.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the onAgentStarted callback delegate, shared by all instances.
		/// </summary>
		static Delegate? cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the interface's Register attribute; the runtime uses it when
		/// registering the native method for a managed implementation of onAgentStarted.
		/// </summary>
		static Delegate GetOnAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_Handler ()
		{
			// There is no lock, so concurrent first calls may each create a delegate; the field
			// keeps whichever is written last.
			if (cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ == null)
				cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_);
			return cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_;
		}

		/// <summary>
		/// Called from Java with raw references. They are wrapped without ownership because JNI
		/// frees argument references itself when the call returns.
		/// </summary>
		static void n_OnAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// Finds the managed object registered for the Java this; the null-forgiving operator
			// assumes one exists.
			global::Prisatix.MAUI.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Application? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.MAUI.Binding.Android.Conf.Configuration? p1 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.Configuration> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p2 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules? p3 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence warnings: a null from Java reaches
			// OnAgentStarted unchanged even though its parameters are non-nullable.
			__this.OnAgentStarted (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means not yet looked up.
		/// </summary>
		IntPtr id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_;
		/// <summary>
		/// Managed-to-Java direction: it calls onAgentStarted on the wrapped Java object, and null
		/// arguments become Java nulls.
		/// </summary>
		public unsafe void OnAgentStarted (global::Android.App.Application? p0, global::Prisatix.MAUI.Binding.Android.Conf.Configuration? p1, global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p2, global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules? p3)
		{
			// The lookup runs once per instance, against the concrete class held in class_ref.
			if (id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ == IntPtr.Zero)
				id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ = JNIEnv.GetMethodID (class_ref, "onAgentStarted", "(Landroid/app/Application;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/conf/PrivacyRules;)V");
			// Argument array on the stack, valid only while this method runs, which is why the
			// call happens before returning.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// CallVoidMethod dispatches virtually on the Java object with the four JValues in
			// signature order.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_, __args);
		}

		/// <summary>
		/// Static cache for the onNewSessionStarted delegate.
		/// </summary>
		static Delegate? cb_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onNewSessionStarted, resolved by name from the interface's Register
		/// attribute.
		/// </summary>
		static Delegate GetOnNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_Handler ()
		{
			// PPLLIL_V matches the n_ method: environment, this, two objects, the int, one object,
			// and a void return.
			if (cb_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ == null)
				cb_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_OnNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_);
			return cb_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
		}

		/// <summary>
		/// The int p2 arrives as a plain int and needs no conversion; only the three object
		/// references are wrapped.
		/// </summary>
		static void n_OnNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Prisatix.MAUI.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.MAUI.Binding.Android.Data.Session? p1 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped as an ISrParameterListener; a Java implementation is reached
			// through ISrParameterListenerInvoker.
			global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener? p3 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in the same order the Java method received them.
			__this.OnNewSessionStarted (p0!, p1!, p2, p3!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onNewSessionStarted, looked up on first use.
		/// </summary>
		IntPtr id_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
		/// <summary>
		/// Sends the four values to the Java object's onNewSessionStarted.
		/// </summary>
		public unsafe void OnNewSessionStarted (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p0, global::Prisatix.MAUI.Binding.Android.Data.Session? p1, int p2, global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener? p3)
		{
			if (id_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ == IntPtr.Zero)
				id_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ = JNIEnv.GetMethodID (class_ref, "onNewSessionStarted", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/data/Session;ILcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V");
			// Four slots, one per Java parameter.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_, __args);
		}

		/// <summary>
		/// Static cache for the onServerConfigurationChanged delegate.
		/// </summary>
		static Delegate? cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onServerConfigurationChanged; the same connector name appears in the
		/// interface's Register attribute.
		/// </summary>
		static Delegate GetOnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler ()
		{
			// PPL_V: environment, this, one object, void.
			if (cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == null)
				cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_);
			return cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		}

		/// <summary>
		/// Converts the single ServerConfiguration reference and forwards it.
		/// </summary>
		static void n_OnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.MAUI.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null configuration from Java passes through despite the non-nullable parameter.
			__this.OnServerConfigurationChanged (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onServerConfigurationChanged.
		/// </summary>
		IntPtr id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		/// <summary>
		/// Calls onServerConfigurationChanged on the Java object with one argument.
		/// </summary>
		public unsafe void OnServerConfigurationChanged (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p0)
		{
			if (id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == IntPtr.Zero)
				id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNIEnv.GetMethodID (class_ref, "onServerConfigurationChanged", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V");
			// A one-slot array for the single parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_, __args);
		}

		/// <summary>
		/// Static cache for the onServerIdForceChanged delegate.
		/// </summary>
		static Delegate? cb_onServerIdForceChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onServerIdForceChanged, which takes only an int.
		/// </summary>
		static Delegate GetOnServerIdForceChanged_IHandler ()
		{
			if (cb_onServerIdForceChanged_I == null)
				cb_onServerIdForceChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnServerIdForceChanged_I);
			return cb_onServerIdForceChanged_I;
		}

		/// <summary>
		/// Only the Java this needs mapping; the int is passed as is.
		/// </summary>
		static void n_OnServerIdForceChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Prisatix.MAUI.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnServerIdForceChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onServerIdForceChanged.
		/// </summary>
		IntPtr id_onServerIdForceChanged_I;
		/// <summary>
		/// Sends the int to the Java object's onServerIdForceChanged.
		/// </summary>
		public unsafe void OnServerIdForceChanged (int p0)
		{
			if (id_onServerIdForceChanged_I == IntPtr.Zero)
				id_onServerIdForceChanged_I = JNIEnv.GetMethodID (class_ref, "onServerIdForceChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServerIdForceChanged_I, __args);
		}

		/// <summary>
		/// Static cache for the onSessionStatusChanged delegate.
		/// </summary>
		static Delegate? cb_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onSessionStatusChanged.
		/// </summary>
		static Delegate GetOnSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_Handler ()
		{
			if (cb_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ == null)
				cb_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_);
			return cb_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
		}

		/// <summary>
		/// Wraps the Session, the ServerConfiguration and the listener without taking ownership,
		/// then forwards them.
		/// </summary>
		static void n_OnSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Prisatix.MAUI.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.MAUI.Binding.Android.Data.Session? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p1 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener? p2 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// All three values may be null at runtime, whatever the declared parameter types say.
			__this.OnSessionStatusChanged (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onSessionStatusChanged.
		/// </summary>
		IntPtr id_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
		/// <summary>
		/// Calls onSessionStatusChanged on the Java object; the argument order must match the JNI
		/// signature.
		/// </summary>
		public unsafe void OnSessionStatusChanged (global::Prisatix.MAUI.Binding.Android.Data.Session? p0, global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p1, global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener? p2)
		{
			if (id_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ == IntPtr.Zero)
				id_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ = JNIEnv.GetMethodID (class_ref, "onSessionStatusChanged", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V");
			// Three slots, filled in the order Session, ServerConfiguration, listener.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_, __args);
		}

	}

	/// <summary>
	/// Carries the four onAgentStarted arguments to a .NET handler. It does no null checks, and its
	/// properties are read-only.
	/// </summary>
	public class AgentStartedEventArgs : global::System.EventArgs
	{
		public AgentStartedEventArgs (global::Android.App.Application p0, global::Prisatix.MAUI.Binding.Android.Conf.Configuration p1, global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p2, global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}
		
		/// <summary>
		/// Backing field for P0, set only by the constructor.
		/// </summary>
		global::Android.App.Application p0;
		public global::Android.App.Application P0 {
			get { return p0; }
		}
		
		global::Prisatix.MAUI.Binding.Android.Conf.Configuration p1;
		public global::Prisatix.MAUI.Binding.Android.Conf.Configuration P1 {
			get { return p1; }
		}
		
		global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p2;
		public global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration P2 {
			get { return p2; }
		}
		
		global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules p3;
		public global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules P3 {
			get { return p3; }
		}
	}

	/// <summary>
	/// Carries the four onNewSessionStarted arguments, including the int and the
	/// SrParameterListener, to a .NET handler.
	/// </summary>
	public class NewSessionStartedEventArgs : global::System.EventArgs
	{
		public NewSessionStartedEventArgs (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p0, global::Prisatix.MAUI.Binding.Android.Data.Session p1, int p2, global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}
		
		global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p0;
		public global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration P0 {
			get { return p0; }
		}
		
		global::Prisatix.MAUI.Binding.Android.Data.Session p1;
		public global::Prisatix.MAUI.Binding.Android.Data.Session P1 {
			get { return p1; }
		}
		
		/// <summary>
		/// The int from the Java callback, stored as is.
		/// </summary>
		int p2;
		public int P2 {
			get { return p2; }
		}
		
		/// <summary>
		/// The listener handed to onNewSessionStarted; a handler can call OnSrParameterReady on it.
		/// </summary>
		global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener p3;
		public global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener P3 {
			get { return p3; }
		}
	}

	/// <summary>
	/// Carries the single configuration from onServerConfigurationChanged.
	/// </summary>
	public class ServerConfigurationChangedEventArgs : global::System.EventArgs
	{
		public ServerConfigurationChangedEventArgs (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p0)
		{
			this.p0 = p0;
		}
		
		global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p0;
		public global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the int from onServerIdForceChanged.
	/// </summary>
	public class ServerIdForceChangedEventArgs : global::System.EventArgs
	{
		public ServerIdForceChangedEventArgs (int p0)
		{
			this.p0 = p0;
		}
		
		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the Session, the configuration and the listener from onSessionStatusChanged.
	/// </summary>
	public class SessionStatusChangedEventArgs : global::System.EventArgs
	{
		public SessionStatusChangedEventArgs (global::Prisatix.MAUI.Binding.Android.Data.Session p0, global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p1, global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		
		global::Prisatix.MAUI.Binding.Android.Data.Session p0;
		public global::Prisatix.MAUI.Binding.Android.Data.Session P0 {
			get { return p0; }
		}
		
		global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p1;
		public global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration P1 {
			get { return p1; }
		}
		
		/// <summary>
		/// The listener received with the status change, exposed through P2.
		/// </summary>
		global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener p2;
		public global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener P2 {
			get { return p2; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']"
	[global::Android.Runtime.Register ("mono/com/prisatix/android/agent/AgentStateListenerImplementor")]
	internal sealed class IAgentStateListenerImplementor : global::Java.Lang.Object, global::Prisatix.MAUI.Binding.Android.IAgentStateListener {
		
		/// <summary>
		/// Passed as the sender to every handler; it stays null if the constructor returns early.
		/// </summary>
		object sender;
		
		/// <summary>
		/// The base call passes IntPtr.Zero with DoNotTransfer, so no Java object is attached until
		/// the body creates one.
		/// </summary>
		public unsafe IAgentStateListenerImplementor (object sender)
			: base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, so nothing more is created
			// and sender is not assigned.
			if (Handle != global::System.IntPtr.Zero)
				return;
			
			// JNI signature of the no-argument constructor, used by both the start and finish
			// steps.
			const string __id = "()V";
			
			try {
				// Creates the Java object for this managed type's registered Java class.
				var __v = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Takes ownership of the local reference returned by the creation step.
				SetHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor now that the handle is attached.
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				
				// Assigned only after the Java object exists.
				this.sender = sender;
			} finally {
			}
		}

		/// <summary>
		/// A public multicast delegate field, not an event; null means no handler is attached for
		/// onAgentStarted.
		/// </summary>
		public global::System.EventHandler<global::Prisatix.MAUI.Binding.Android.AgentStartedEventArgs>? OnAgentStartedHandler;
		/// <summary>
		/// Reached when Java calls onAgentStarted on this object; the four arguments are packed
		/// into AgentStartedEventArgs.
		/// </summary>
		public void OnAgentStarted (global::Android.App.Application p0, global::Prisatix.MAUI.Binding.Android.Conf.Configuration p1, global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p2, global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules p3)
		{
			// Copied to a local so that a handler removed on another thread between the check and
			// the call cannot cause a null invocation.
			var __h = OnAgentStartedHandler;
			if (__h != null)
				__h (sender, new global::Prisatix.MAUI.Binding.Android.AgentStartedEventArgs (p0, p1, p2, p3));
		}

		/// <summary>
		/// Handler for onNewSessionStarted; null when nothing is attached.
		/// </summary>
		public global::System.EventHandler<global::Prisatix.MAUI.Binding.Android.NewSessionStartedEventArgs>? OnNewSessionStartedHandler;
		/// <summary>
		/// Packs the configuration, session, int and listener into NewSessionStartedEventArgs in
		/// the same order.
		/// </summary>
		public void OnNewSessionStarted (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p0, global::Prisatix.MAUI.Binding.Android.Data.Session p1, int p2, global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener p3)
		{
			var __h = OnNewSessionStartedHandler;
			if (__h != null)
				__h (sender, new global::Prisatix.MAUI.Binding.Android.NewSessionStartedEventArgs (p0, p1, p2, p3));
		}

		/// <summary>
		/// Handler for onServerConfigurationChanged.
		/// </summary>
		public global::System.EventHandler<global::Prisatix.MAUI.Binding.Android.ServerConfigurationChangedEventArgs>? OnServerConfigurationChangedHandler;
		/// <summary>
		/// Raises OnServerConfigurationChangedHandler with the single configuration.
		/// </summary>
		public void OnServerConfigurationChanged (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p0)
		{
			var __h = OnServerConfigurationChangedHandler;
			if (__h != null)
				__h (sender, new global::Prisatix.MAUI.Binding.Android.ServerConfigurationChangedEventArgs (p0));
		}

		/// <summary>
		/// Handler for onServerIdForceChanged.
		/// </summary>
		public global::System.EventHandler<global::Prisatix.MAUI.Binding.Android.ServerIdForceChangedEventArgs>? OnServerIdForceChangedHandler;
		/// <summary>
		/// Raises OnServerIdForceChangedHandler with the int wrapped in
		/// ServerIdForceChangedEventArgs.
		/// </summary>
		public void OnServerIdForceChanged (int p0)
		{
			var __h = OnServerIdForceChangedHandler;
			if (__h != null)
				__h (sender, new global::Prisatix.MAUI.Binding.Android.ServerIdForceChangedEventArgs (p0));
		}

		/// <summary>
		/// Handler for onSessionStatusChanged.
		/// </summary>
		public global::System.EventHandler<global::Prisatix.MAUI.Binding.Android.SessionStatusChangedEventArgs>? OnSessionStatusChangedHandler;
		/// <summary>
		/// Raises OnSessionStatusChangedHandler with the session, the configuration and the
		/// listener.
		/// </summary>
		public void OnSessionStatusChanged (global::Prisatix.MAUI.Binding.Android.Data.Session p0, global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p1, global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener p2)
		{
			var __h = OnSessionStatusChangedHandler;
			if (__h != null)
				__h (sender, new global::Prisatix.MAUI.Binding.Android.SessionStatusChangedEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Returns true only when all five handler fields are null. For example, with only
		/// OnServerIdForceChangedHandler set, the fourth test is false and the result is false.
		/// </summary>
		internal static bool __IsEmpty (IAgentStateListenerImplementor value)
		{
			return value.OnAgentStartedHandler == null && value.OnNewSessionStartedHandler == null && value.OnServerConfigurationChangedHandler == null && value.OnServerIdForceChangedHandler == null && value.OnSessionStatusChangedHandler == null;
		}
	}
}
