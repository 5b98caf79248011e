/*
 * Wraps a Java object implementing com/prisatix/android/agent/UserActionModifier so managed code
 * can pass it a ModifiableUserAction through modify, and lets Java call a managed
 * IUserActionModifier through n_Modify_Lcom_prisatix_android_agent_ModifiableUserAction_. The
 * constructor checks the Java type and keeps a global reference to the object's own class until
 * Dispose; the modify method ID is looked up on that class on first use and then cached.
 */
using System;
using Android.Runtime;

namespace Prisatix.MAUI.Binding.Android {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/UserActionModifier", DoNotGenerateAcw=true)]
	internal class IUserActionModifierInvoker : Java.Lang.Object, global::Prisatix.MAUI.Binding.Android.IUserActionModifier {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/agent/UserActionModifier", typeof (IUserActionModifierInvoker));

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

		public static new global::Prisatix.MAUI.Binding.Android.IUserActionModifier? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IUserActionModifier> (handle, transfer);
		}

		/// <summary>
		/// Guards the base constructor: a handle whose object is not a UserActionModifier throws
		/// InvalidCastException naming the object's real class, so no wrapper is made.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.prisatix.android.agent.UserActionModifier'.");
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
		/// The class from GetObjectClass is a local reference; it is promoted to the global
		/// class_ref used by Modify, and the local one is deleted at once.
		/// </summary>
		public IUserActionModifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_modify_Lcom_prisatix_android_agent_ModifiableUserAction_;
#pragma warning disable 0169
		/// <summary>
		/// Creates once and caches the delegate for n_Modify; _JniMarshal_PPL_V fits a call with
		/// one object argument and no result.
		/// </summary>
		static Delegate GetModify_Lcom_prisatix_android_agent_ModifiableUserAction_Handler ()
		{
			if (cb_modify_Lcom_prisatix_android_agent_ModifiableUserAction_ == null)
				cb_modify_Lcom_prisatix_android_agent_ModifiableUserAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Modify_Lcom_prisatix_android_agent_ModifiableUserAction_);
			return cb_modify_Lcom_prisatix_android_agent_ModifiableUserAction_;
		}

		/// <summary>
		/// Maps the receiver and the ModifiableUserAction argument to managed objects with
		/// DoNotTransfer, as both references belong to the Java caller, then calls the managed
		/// Modify; a Java null arrives as null despite the ! operator.
		/// </summary>
		static void n_Modify_Lcom_prisatix_android_agent_ModifiableUserAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.MAUI.Binding.Android.IUserActionModifier __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IUserActionModifier> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.MAUI.Binding.Android.IModifiableUserAction? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IModifiableUserAction> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Modify (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance since it is looked up on this object's class_ref; zero means the
		/// lookup has not run yet.
		/// </summary>
		IntPtr id_modify_Lcom_prisatix_android_agent_ModifiableUserAction_;
		public unsafe void Modify (global::Prisatix.MAUI.Binding.Android.IModifiableUserAction p0)
		{
			if (id_modify_Lcom_prisatix_android_agent_ModifiableUserAction_ == IntPtr.Zero)
				id_modify_Lcom_prisatix_android_agent_ModifiableUserAction_ = JNIEnv.GetMethodID (class_ref, "modify", "(Lcom/prisatix/android/agent/ModifiableUserAction;)V");
			JValue* __args = stackalloc JValue [1];
			// IModifiableUserAction is an interface, so it is cast to Java.Lang.Object to reach
			// its Handle; null is sent as IntPtr.Zero, a Java null. The existing handle is passed
			// as is, so no reference needs deleting after the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_modify_Lcom_prisatix_android_agent_ModifiableUserAction_, __args);
		}

	}
}
