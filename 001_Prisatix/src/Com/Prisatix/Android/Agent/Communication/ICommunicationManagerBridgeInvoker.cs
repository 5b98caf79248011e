/*
 * Wraps a Java object that implements the CommunicationManagerBridge interface so .NET code can
 * call its two void methods, and routes calls coming from Java back to a managed implementation.
 * Outgoing calls look up the Java method ID on first use against the object's own class reference
 * and invoke it through JNI. Incoming calls enter through static n_ methods whose delegates are
 * created once and cached. The constructor must check the handle and take a global class reference
 * before any method call, and Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Agent.Communication;

[global::Android.Runtime.Register ("com/prisatix/android/agent/communication/CommunicationManagerBridge", DoNotGenerateAcw=true)]
internal class ICommunicationManagerBridgeInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridge {
	/// <summary>
	/// Peer-member table keyed by the Java interface name; java_class_ref resolves from it, and
	/// Validate checks handles against that class.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/communication/CommunicationManagerBridge", typeof (ICommunicationManagerBridgeInvoker));

	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns the class of the wrapped instance rather than of the interface, so lookups run
	/// against the concrete Java type.
	/// </summary>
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
	/// Global reference to the wrapped object's runtime class, set in the constructor and released
	/// in Dispose; it is zero after disposal.
	/// </summary>
	IntPtr class_ref;

	public static new Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridge? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridge> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Rejects a handle whose object does not implement the interface, naming its actual class
		// in the InvalidCastException.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.communication.CommunicationManagerBridge"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Deletes the global class reference and zeroes the field, so a second Dispose does not
		// free it again.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		
		base.Dispose (disposing);
	}

	/// <summary>
	/// Validate runs inside the base-call argument, so a wrong-typed handle throws before the
	/// wrapper takes ownership of it.
	/// </summary>
	public ICommunicationManagerBridgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass gives a local reference that is valid only in the current JNI frame;
		// promoting it to a global reference keeps it usable across later calls, and the local one
		// is then freed.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_updateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
#pragma warning disable 0169
	static Delegate GetUpdateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler ()
	{
		// Created on the first request and reused after that, so the same delegate stays alive for
		// the native side.
		if (cb_updateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == null)
			cb_updateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_);
		return cb_updateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
	}

	static void n_UpdateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// DoNotTransfer means Java keeps ownership of these references, so the wrappers must not
		// release them.
		var __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.UpdateConfigurationInNewAgent (p0);
	}
#pragma warning restore 0169

	IntPtr id_updateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
	public unsafe void UpdateConfigurationInNewAgent (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p0)
	{
		// The method ID is resolved once per instance against class_ref and cached; a zero field
		// means it has not been looked up yet.
		if (id_updateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == IntPtr.Zero)
			id_updateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNIEnv.GetMethodID (class_ref, "updateConfigurationInNewAgent", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V");
		JValue* __args = stackalloc JValue [1];
		// A null configuration is passed to Java as a null reference.
		__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
		JNIEnv.CallVoidMethod (Handle, id_updateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_, __args);
	}

	static Delegate? cb_updateServerId_I;
#pragma warning disable 0169
	static Delegate GetUpdateServerId_IHandler ()
	{
		if (cb_updateServerId_I == null)
			cb_updateServerId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UpdateServerId_I);
		return cb_updateServerId_I;
	}

	static void n_UpdateServerId_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.UpdateServerId (p0);
	}
#pragma warning restore 0169

	IntPtr id_updateServerId_I;
	public unsafe void UpdateServerId (int p0)
	{
		// Same lazy lookup as above, with signature (I)V: one int argument and no result.
		if (id_updateServerId_I == IntPtr.Zero)
			id_updateServerId_I = JNIEnv.GetMethodID (class_ref, "updateServerId", "(I)V");
		JValue* __args = stackalloc JValue [1];
		// The int travels by value inside the JValue, so no reference needs releasing afterward.
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle, id_updateServerId_I, __args);
	}

}
