/*
 * Lets .NET call the format method of any Java object that implements the Formatter interface, and
 * lets Java call a managed implementation of it. Outgoing calls convert the argument to a local
 * JNI reference, invoke the method through an ID cached per instance, and wrap the returned
 * object. Incoming calls arrive at n_Format_Ljava_lang_Object_, which wraps the arguments and
 * hands the result back as a new local reference. The class reference taken in the constructor
 * serves every lookup until Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Agent.Events.Eventsapi.Format;

[global::Android.Runtime.Register ("com/prisatix/android/agent/events/eventsapi/format/Formatter", DoNotGenerateAcw=true)]
internal class IFormatterInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/events/eventsapi/format/Formatter", typeof (IFormatterInvoker));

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

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Returns the wrapped object's own class so method lookups target the concrete Java type.
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	IntPtr class_ref;

	public static new Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Throws InvalidCastException naming the actual Java class when the object does not
		// implement Formatter.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.events.eventsapi.format.Formatter"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		
		base.Dispose (disposing);
	}

	public IFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference is promoted to a global one so it outlives this JNI frame,
		// then the local one is freed.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_format_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetFormat_Ljava_lang_Object_Handler ()
	{
		if (cb_format_Ljava_lang_Object_ == null)
			cb_format_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Format_Ljava_lang_Object_);
		return cb_format_Ljava_lang_Object_;
	}

	static IntPtr n_Format_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object __ret = __this.Format (p0);
		// Java receives a fresh local reference to the result; a null result becomes a null
		// reference.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	IntPtr id_format_Ljava_lang_Object_;
	public unsafe global::Java.Lang.Object Format (global::Java.Lang.Object? p0)
	{
		if (id_format_Ljava_lang_Object_ == IntPtr.Zero)
			id_format_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "format", "(Ljava/lang/Object;)Ljava/lang/Object;");
		// Creates a local reference for the argument, which the finally block deletes after the
		// call.
		IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the returned reference to the wrapper, which releases it; a
			// null result stays null.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_format_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

}
