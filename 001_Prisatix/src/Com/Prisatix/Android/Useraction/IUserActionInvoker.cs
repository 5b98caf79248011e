/*
 * Lets managed code use any Java object that implements the UserAction interface, and lets Java
 * reach a managed implementation of that interface. Calls go both ways. Going out, each property
 * or method looks up its JNI method ID on class_ref once, caches it in an instance field, and then
 * calls it on Handle. Coming in, each static handler wraps an n_ method in a delegate that it
 * creates once and caches. That n_ method finds the managed peer from the native this pointer,
 * converts the arguments and calls the interface member. The constructor checks the handle and
 * takes a global reference to the object's class, which every ID lookup needs; Dispose releases
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Prisatix.Android.Useraction {
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/UserAction", DoNotGenerateAcw=true)]
	internal partial class IUserActionInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Useraction.IUserAction {
		/// <summary>
		/// This is the class handle of the declared interface type, taken from the shared _members.
		/// Only Validate uses it. It differs from class_ref, which is the concrete runtime class of
		/// one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static _members, which all instances share and which is keyed to the
		/// interface's JNI type name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, not the interface class, so the base type works with
		/// the wrapped object's concrete Java class.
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
		/// Holds a global reference to the wrapped object's runtime class. The constructor sets it
		/// and Dispose clears it. Every GetMethodID call below resolves against it, so the method
		/// the concrete class actually implements is the one found.
		/// </summary>
		IntPtr class_ref;

		/**
		  * Retrieve an instance of <see cref="global::Com.Prisatix.Android.Useraction.IUserActionInvoker"/> given a JNI object reference.
		  *
		  * <para>This method will create a new managed wrapper for the provided JNI object reference with <paramref name="transfer"/> disposition. If a managed wrapper was previously created by this method and the managed wrapper wasn't collected, it will be returned without applying <paramref name="transfer"/> disposition.</para>
		  *
		  * <para>Passing "<paramref name="transfer" /> = <c>JniHandleOwnership.Transfer</c>" will dispose of the <paramref name="handle"/> reference after the managed instance has been initialized, use this when unmarshaling a <see cref="global::Android.Runtime.JniHandleOwnership.Transfer"/> return value from a method or property that returns <see cref ="global::Com.Prisatix.Android.Useraction.UserAction"/>.</para>
		  *
		  * <para>Passing "<paramref name="transfer" /> = <c>JniHandleOwnership.DoNotTransfer</c>" will not dispose of the <paramref name="handle"/> reference after the managed instance has been initialized, use this when unmarshaling a <see cref="global::Android.Runtime.JniHandleOwnership.DoNotTransfer"/> return value from a method or property that returns <see cref ="global::Com.Prisatix.Android.Useraction.UserAction"/>.</para>
		  * </summary>
		  * <returns>A <see cref="global::Com.Prisatix.Android.Useraction.UserAction"/> instance for <paramref name="handle"/>. This managed instance may already be in use in managed code (not disposed); otherwise, the returned managed instance can be safely recast to the <see langword="static" /> type associated with <paramref name="handle"/>.</returns>
		  * <param name="handle">The JNI object reference for which to retrieve a managed instance.</param>
		  * <param name="transfer">How to handle the lifetime of the <paramref name="handle"/></param>
		  */
		public static global::Com.Prisatix.Android.Useraction.IUserAction? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// The result is typed to the interface. If a live managed peer already exists for the
			// handle, that peer may be returned instead of a new invoker.
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base-constructor argument, before the base constructor runs, so a
		/// reference whose object does not implement the interface is rejected before any wrapper
		/// is bound to it. The exception message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.useraction.UserAction"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted only while it is non-zero, and is then zeroed, so a
		/// repeated Dispose does not delete it twice. base.Dispose runs last and releases the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only in the current JNI frame.
		/// It is promoted to a global reference so class_ref outlives this call, and the local
		/// reference is deleted at once so it does not occupy a slot in the local reference table.
		/// </summary>
		public IUserActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// This delegate is shared by all instances and built on the first request. The
		/// _JniMarshal_PP_Z cast fixes its native shape: environment pointer, this pointer, and a
		/// boolean return.
		/// </summary>
		static Delegate? cb_isFinalized;
#pragma warning disable 0169
		static Delegate GetIsFinalizedHandler ()
		{
			if (cb_isFinalized == null)
				cb_isFinalized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinalized);
			return cb_isFinalized;
		}

		/// <summary>
		/// Java calls this when the interface is implemented in managed code. The this pointer
		/// belongs to the caller's frame, so the peer is looked up with DoNotTransfer and the
		/// reference is neither taken nor deleted.
		/// </summary>
		static bool n_IsFinalized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFinalized;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance. It stays zero until the first read of IsFinalized.
		/// </summary>
		IntPtr id_isFinalized;
		public bool IsFinalized {
			get {
				// The signature "()Z" means no arguments and a boolean return; it must match the
				// Java declaration or the lookup fails.
				if (id_isFinalized == IntPtr.Zero)
					id_isFinalized = JNIEnv.GetMethodID (class_ref, "isFinalized", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isFinalized);
			}
		}

		/// <summary>
		/// Same pattern as IsFinalized, using _PP_I for an int return.
		/// </summary>
		static Delegate? cb_getServerId;
#pragma warning disable 0169
		static Delegate GetGetServerIdHandler ()
		{
			if (cb_getServerId == null)
				cb_getServerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetServerId);
			return cb_getServerId;
		}

		static int n_GetServerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ServerId;
		}
#pragma warning restore 0169

		IntPtr id_getServerId;
		public int ServerId {
			get {
				if (id_getServerId == IntPtr.Zero)
					id_getServerId = JNIEnv.GetMethodID (class_ref, "getServerId", "()I");
				// A Java int is 32 bits, so the value comes back as a C# int unchanged.
				return JNIEnv.CallIntMethod (Handle, id_getServerId);
			}
		}

		static Delegate? cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the managed result's Java
			// object. The caller's frame then owns that reference.
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}
#pragma warning restore 0169

		IntPtr id_getSession;
		public unsafe global::Prisatix.MAUI.Binding.Android.Data.Session Session {
			get {
				if (id_getSession == IntPtr.Zero)
					id_getSession = JNIEnv.GetMethodID (class_ref, "getSession", "()Lcom/prisatix/android/agent/data/Session;");
				try {
					// The call returns a local reference, and TransferLocalRef makes the wrapper
					// take ownership and release it, so no local reference is left behind.
					return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (JNIEnv.CallObjectMethod (Handle, id_getSession), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getTagId;
#pragma warning disable 0169
		static Delegate GetGetTagIdHandler ()
		{
			if (cb_getTagId == null)
				cb_getTagId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTagId);
			return cb_getTagId;
		}

		/// <summary>
		/// "J" in the signature is a Java long, which is 64 bits and maps to C# long.
		/// </summary>
		static long n_GetTagId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TagId;
		}
#pragma warning restore 0169

		IntPtr id_getTagId;
		public long TagId {
			get {
				if (id_getTagId == IntPtr.Zero)
					id_getTagId = JNIEnv.GetMethodID (class_ref, "getTagId", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTagId);
			}
		}

		static Delegate? cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_;
#pragma warning disable 0169
		static Delegate GetAddChildEvent_Lcom_prisatix_android_agent_CustomSegment_Handler ()
		{
			if (cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_ == null)
				cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddChildEvent_Lcom_prisatix_android_agent_CustomSegment_);
			return cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_;
		}

		static void n_AddChildEvent_Lcom_prisatix_android_agent_CustomSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The segment argument keeps its nullable type, with no null-forgiving operator, so a
			// null from Java reaches AddChildEvent as null.
			global::Prisatix.MAUI.Binding.Android.CustomSegment? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.CustomSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddChildEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_;
		/// <summary>
		/// One JValue on the stack carries the segment reference. Nothing here is allocated as a
		/// JNI reference, so nothing needs deleting afterward.
		/// </summary>
		public unsafe void AddChildEvent (global::Prisatix.MAUI.Binding.Android.CustomSegment? p0)
		{
			if (id_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_ == IntPtr.Zero)
				id_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_ = JNIEnv.GetMethodID (class_ref, "addChildEvent", "(Lcom/prisatix/android/agent/CustomSegment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_, __args);
		}

		static Delegate? cb_reportValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_reportValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_reportValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReportValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_reportValue_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_ReportValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both strings are read with DoNotTransfer, because the references belong to the
			// calling Java frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportValue (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_reportValue_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void ReportValue (string? p0, string? p1)
		{
			if (id_reportValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_reportValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reportValue", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each string becomes a new Java string, held as a local reference. Both are deleted
			// only after CallVoidMethod returns, because Java reads them during the call. Without
			// the deletes, repeated calls in one frame would pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_reportValue_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Java has two startTimer overloads, told apart only by the signatures "()V" and "(I)V".
		/// Each overload has its own callback, delegate and cached method ID.
		/// </summary>
		static Delegate? cb_startTimer;
#pragma warning disable 0169
		static Delegate GetStartTimerHandler ()
		{
			if (cb_startTimer == null)
				cb_startTimer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartTimer);
			return cb_startTimer;
		}

		static void n_StartTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartTimer ();
		}
#pragma warning restore 0169

		IntPtr id_startTimer;
		public void StartTimer ()
		{
			if (id_startTimer == IntPtr.Zero)
				id_startTimer = JNIEnv.GetMethodID (class_ref, "startTimer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startTimer);
		}

		static Delegate? cb_startTimer_I;
#pragma warning disable 0169
		static Delegate GetStartTimer_IHandler ()
		{
			if (cb_startTimer_I == null)
				cb_startTimer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_StartTimer_I);
			return cb_startTimer_I;
		}

		static void n_StartTimer_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartTimer (p0);
		}
#pragma warning restore 0169

		IntPtr id_startTimer_I;
		/// <summary>
		/// The int travels by value inside the JValue, so no reference has to be released after the
		/// call.
		/// </summary>
		public unsafe void StartTimer (int p0)
		{
			if (id_startTimer_I == IntPtr.Zero)
				id_startTimer_I = JNIEnv.GetMethodID (class_ref, "startTimer", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_startTimer_I, __args);
		}

		static Delegate? cb_startTimerIfNeeded;
#pragma warning disable 0169
		static Delegate GetStartTimerIfNeededHandler ()
		{
			if (cb_startTimerIfNeeded == null)
				cb_startTimerIfNeeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartTimerIfNeeded);
			return cb_startTimerIfNeeded;
		}

		static void n_StartTimerIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartTimerIfNeeded ();
		}
#pragma warning restore 0169

		IntPtr id_startTimerIfNeeded;
		/// <summary>
		/// This follows the same no-argument void pattern as StartTimer, with its own cached ID.
		/// </summary>
		public void StartTimerIfNeeded ()
		{
			if (id_startTimerIfNeeded == IntPtr.Zero)
				id_startTimerIfNeeded = JNIEnv.GetMethodID (class_ref, "startTimerIfNeeded", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startTimerIfNeeded);
		}

		/// <summary>
		/// This is built once per type from the interface's JNI name. java_class_ref and
		/// JniPeerMembers both read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/UserAction", typeof (IUserActionInvoker));
	}
}
