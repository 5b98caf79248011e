/*
 * Wraps a Java object that implements the SDK-version interface, so managed code can call its
 * int-returning method through JNI. It also gives Java the n_SdkVersion callback for reaching a
 * managed implementation. The constructor validates the handle, then keeps the object's concrete
 * class in a global reference. ThresholdClass and the method-ID lookup both use that reference,
 * and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Util;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.util']/interface[@name='SdkVersionProvider']"
[global::Android.Runtime.Register ("com/prisatix/android/agent/util/SdkVersionProvider", DoNotGenerateAcw=true)]
internal class ISdkVersionProviderInvoker : global::Java.Lang.Object, ISdkVersionProvider {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/util/SdkVersionProvider", typeof (ISdkVersionProviderInvoker));

	static IntPtr java_class_ref {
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
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	IntPtr class_ref;

	public static ISdkVersionProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<ISdkVersionProvider> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// This check runs before the base constructor takes the handle. An object that does not
		// implement the interface throws InvalidCastException rather than being wrapped.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.util.SdkVersionProvider"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// The zero check and the reset let Dispose run more than once without deleting the global
		// reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ISdkVersionProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass gives a local class reference. It is promoted to a global one so
		// class_ref outlives this call, and the local one is freed at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_sdkVersion;
#pragma warning disable 0169
	static Delegate GetSdkVersionHandler ()
	{
		if (cb_sdkVersion == null)
			cb_sdkVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_SdkVersion);
		return cb_sdkVersion;
	}

	/// <summary>
	/// Java calls this when the method is invoked on a managed implementation. The Java this
	/// pointer is mapped to its managed object without taking ownership, and the call is forwarded.
	/// </summary>
	static int n_SdkVersion (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Util.ISdkVersionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.SdkVersion ();
	}
#pragma warning restore 0169

	IntPtr id_sdkVersion;
	public int SdkVersion ()
	{
		// The method ID is resolved against the concrete class on the first call and cached per
		// instance.
		if (id_sdkVersion == IntPtr.Zero)
			id_sdkVersion = JNIEnv.GetMethodID (class_ref, "sdkVersion", "()I");
		return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_sdkVersion);
	}

}
