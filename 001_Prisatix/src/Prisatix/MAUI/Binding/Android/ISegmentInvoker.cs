/*
 * Wraps a Java object implementing com/prisatix/android/agent/Segment so managed code can call
 * createEventData, and provides n_CreateEventData so Java can call a managed ISegment
 * implementation. A global reference to the object's own class is kept from construction until
 * Dispose, and the method ID is looked up on it once and then cached.
 */
using System;
using Android.Runtime;

namespace Prisatix.MAUI.Binding.Android {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/Segment", DoNotGenerateAcw=true)]
	internal class ISegmentInvoker : Java.Lang.Object, global::Prisatix.MAUI.Binding.Android.ISegment {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/agent/Segment", typeof (ISegmentInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		IntPtr class_ref;

		public static new global::Prisatix.MAUI.Binding.Android.ISegment? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.ISegment> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.prisatix.android.agent.Segment'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate rejects handles of other Java types before the base constructor runs; the
		/// class's local reference is then promoted to a global one, which Dispose deletes.
		/// </summary>
		public ISegmentInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_createEventData;
#pragma warning disable 0169
		static Delegate GetCreateEventDataHandler ()
		{
			if (cb_createEventData == null)
				cb_createEventData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateEventData);
			return cb_createEventData;
		}

		/// <summary>
		/// The managed StringBuilder goes back to Java as a new local reference made by
		/// ToLocalJniHandle, which the JNI caller then owns.
		/// </summary>
		static IntPtr n_CreateEventData (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.MAUI.Binding.Android.ISegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.ISegment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateEventData ());
		}
#pragma warning restore 0169

		IntPtr id_createEventData;
		/// <summary>
		/// The descriptor ()Ljava/lang/StringBuilder; takes no arguments, so CallObjectMethod is
		/// called without a JValue array.
		/// </summary>
		public unsafe global::Java.Lang.StringBuilder? CreateEventData ()
		{
			if (id_createEventData == IntPtr.Zero)
				id_createEventData = JNIEnv.GetMethodID (class_ref, "createEventData", "()Ljava/lang/StringBuilder;");
			// CallObjectMethod yields a local reference; TransferLocalRef hands it to the returned
			// wrapper so it is released with it, and a Java null comes back as null, matching the
			// nullable return type.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createEventData), JniHandleOwnership.TransferLocalRef);
		}

	}
}
