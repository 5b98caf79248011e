using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Prisatix.Android.Useraction {
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/UserActionFactory", DoNotGenerateAcw=true)]
	internal partial class IUserActionFactoryInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Useraction.IUserActionFactory {
		/// <summary>
		/// Static class handle used only to check the type of incoming handles before a wrapper is
		/// built.
		/// </summary>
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			 get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/**
		  * Retrieve an instance of <see cref="global::Com.Prisatix.Android.Useraction.IUserActionFactoryInvoker"/> given a JNI object reference.
		  *
		  * <para>This method will create a new managed wrapper for the provided JNI object reference with <paramref name="transfer"/> disposition. If a managed wrapper was previously created by this method and the managed wrapper wasn't collected, it will be returned without applying <paramref name="transfer"/> disposition.</para>
		  *
		  * <para>Passing "<paramref name="transfer" /> = <c>JniHandleOwnership.Transfer</c>" will dispose of the <paramref name="handle"/> reference after the managed instance has been initialized, use this when unmarshaling a <see cref="global::Android.Runtime.JniHandleOwnership.Transfer"/> return value from a method or property that returns <see cref ="global::Com.Prisatix.Android.Useraction.UserActionFactory"/>.</para>
		  *
		  * <para>Passing "<paramref name="transfer" /> = <c>JniHandleOwnership.DoNotTransfer</c>" will not dispose of the <paramref name="handle"/> reference after the managed instance has been initialized, use this when unmarshaling a <see cref="global::Android.Runtime.JniHandleOwnership.DoNotTransfer"/> return value from a method or property that returns <see cref ="global::Com.Prisatix.Android.Useraction.UserActionFactory"/>.</para>
		  * </summary>
		  * <returns>A <see cref="global::Com.Prisatix.Android.Useraction.UserActionFactory"/> instance for <paramref name="handle"/>. This managed instance may already be in use in managed code (not disposed); otherwise, the returned managed instance can be safely recast to the <see langword="static" /> type associated with <paramref name="handle"/>.</returns>
		  * <param name="handle">The JNI object reference for which to retrieve a managed instance.</param>
		  * <param name="transfer">How to handle the lifetime of the <paramref name="handle"/></param>
		  */
		public static global::Com.Prisatix.Android.Useraction.IUserActionFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserActionFactory> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the actual Java class, when the handle is not a
		/// UserActionFactory; this runs before base() takes over the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.useraction.UserActionFactory"));
			return handle;
		}

		/// <summary>
		/// Deletes only the class global reference held here; the object reference belongs to the
		/// base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds a global class reference from the instance's own class, so method lookups follow
		/// the concrete factory implementation.
		/// </summary>
		public IUserActionFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_createUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
		static Delegate GetCreateUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
		{
			if (cb_createUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
				cb_createUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
			return cb_createUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		}

		/// <summary>
		/// Java-side entry point: p0 may be null, p1 is asserted non-null, and the returned user
		/// action goes back as a new local reference for the JNI caller.
		/// </summary>
		static IntPtr n_CreateUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Prisatix.Android.Useraction.IUserActionFactory __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserActionFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateUserAction (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_createUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		public unsafe global::Com.Prisatix.Android.Useraction.IUserAction CreateUserAction (string? p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1)
		{
			if (id_createUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == IntPtr.Zero)
				id_createUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNIEnv.GetMethodID (class_ref, "createUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;");
			// The name string becomes a local reference that must outlive the call and is freed
			// once the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The returned local reference is taken over with TransferLocalRef, and the non-null
			// assertion assumes Java never returns null here.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (JNIEnv.CallObjectMethod  (Handle, id_createUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Deleted only after CallObjectMethod returns; the returned object does not depend on
			// this reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/UserActionFactory", typeof (IUserActionFactoryInvoker));
	}
}
