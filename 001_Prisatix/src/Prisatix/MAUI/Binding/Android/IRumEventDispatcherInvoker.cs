/*
 * Wraps a Java object that implements com/prisatix/android/agent/RumEventDispatcher so managed
 * code can call its four dispatch methods. The static n_ methods carry the reverse direction,
 * turning Java calls into calls on a managed IRumEventDispatcher. The constructor checks the
 * handle's Java type, then keeps a global reference to the object's own class. Each outgoing
 * method looks up its JNI method ID on that class the first time it runs, caches it in an instance
 * field, and packs its arguments into a stack-allocated JValue array. Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;

namespace Prisatix.MAUI.Binding.Android {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/RumEventDispatcher", DoNotGenerateAcw=true)]
	internal class IRumEventDispatcherInvoker : Java.Lang.Object, global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher {
		/// <summary>
		/// Binds this type to the Java class name; java_class_ref and ThresholdType both read from
		/// it, so the name must match the Java interface that wrapped handles implement.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/agent/RumEventDispatcher", typeof (IRumEventDispatcherInvoker));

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
				// Returns the wrapped object's own class captured in the constructor, not the
				// interface class from java_class_ref; it reads IntPtr.Zero after Dispose.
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

		/// <summary>
		/// Global JNI reference owned by this instance; every GetMethodID lookup below uses it, so
		/// the lookups depend on it being set by the constructor and not yet cleared by Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject with a version typed to the interface; transfer decides whether
		/// the returned wrapper takes over the JNI reference in handle.
		/// </summary>
		public static new global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher> (handle, transfer);
		}

		/// <summary>
		/// Runs in the constructor's base call, before any peer state exists, so a handle whose
		/// object does not implement the Java interface throws InvalidCastException naming its
		/// actual class instead of producing a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.prisatix.android.agent.RumEventDispatcher'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes it so a second Dispose skips the
			// delete; base.Dispose runs after, releasing the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRumEventDispatcherInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame;
			// promoting it to a global reference lets the class outlive this call, and the local
			// one is deleted at once so it does not occupy the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_dispatchApiError_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds on first call, then reuses, the delegate wrapping
		/// n_DispatchApiError_Ljava_lang_String_I; the _JniMarshal_PPLI_V shape matches env, this,
		/// one object, one int and no result.
		/// </summary>
		static Delegate GetDispatchApiError_Ljava_lang_String_IHandler ()
		{
			if (cb_dispatchApiError_Ljava_lang_String_I == null)
				cb_dispatchApiError_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_DispatchApiError_Ljava_lang_String_I);
			return cb_dispatchApiError_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java calling dispatchApiError(String, int) on a managed implementation lands here:
		/// native__this is mapped to its managed peer and the Java string copied into a .NET
		/// string, both with DoNotTransfer because the caller owns those references.
		/// </summary>
		static void n_DispatchApiError_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DispatchApiError (p0!, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because it is looked up on class_ref, which can differ between
		/// wrapped objects; zero means not yet looked up.
		/// </summary>
		IntPtr id_dispatchApiError_Ljava_lang_String_I;
		public unsafe void DispatchApiError (string p0, int p1)
		{
			if (id_dispatchApiError_Ljava_lang_String_I == IntPtr.Zero)
				id_dispatchApiError_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "dispatchApiError", "(Ljava/lang/String;I)V");
			// NewString creates a local Java string reference for args[0]; it is deleted after the
			// call so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_dispatchApiError_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_dispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetDispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_dispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_dispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_dispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Both Java arguments are mapped to managed objects without taking ownership; a Java null
		/// reaches the managed method as null, since the ! operator only silences the nullable
		/// warning.
		/// </summary>
		static void n_DispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DispatchApiError (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_dispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_;
		/// <summary>
		/// This overload has its own descriptor and so its own cached method ID, separate from the
		/// (String, int) one.
		/// </summary>
		public unsafe void DispatchApiError (string p0, global::Java.Lang.Throwable p1)
		{
			if (id_dispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_dispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "dispatchApiError", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null Throwable is sent as IntPtr.Zero, which Java receives as null; otherwise the
			// wrapper's existing handle is passed without a new reference, so only native_p0 needs
			// deleting.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_dispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_dispatchInternalCrash_Ljava_lang_Throwable_J;
#pragma warning disable 0169
		static Delegate GetDispatchInternalCrash_Ljava_lang_Throwable_JHandler ()
		{
			if (cb_dispatchInternalCrash_Ljava_lang_Throwable_J == null)
				cb_dispatchInternalCrash_Ljava_lang_Throwable_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_DispatchInternalCrash_Ljava_lang_Throwable_J);
			return cb_dispatchInternalCrash_Ljava_lang_Throwable_J;
		}

		static void n_DispatchInternalCrash_Ljava_lang_Throwable_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Throwable? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DispatchInternalCrash (p0!, p1);
		}
#pragma warning restore 0169

		IntPtr id_dispatchInternalCrash_Ljava_lang_Throwable_J;
		/// <summary>
		/// Passes the Throwable handle and a long (J in the descriptor); no new local references
		/// are created here, so there is nothing to delete after the call.
		/// </summary>
		public unsafe void DispatchInternalCrash (global::Java.Lang.Throwable p0, long p1)
		{
			if (id_dispatchInternalCrash_Ljava_lang_Throwable_J == IntPtr.Zero)
				id_dispatchInternalCrash_Ljava_lang_Throwable_J = JNIEnv.GetMethodID (class_ref, "dispatchInternalCrash", "(Ljava/lang/Throwable;J)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_dispatchInternalCrash_Ljava_lang_Throwable_J, __args);
		}

		static Delegate? cb_dispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_Z;
#pragma warning disable 0169
		static Delegate GetDispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_ZHandler ()
		{
			if (cb_dispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_Z == null)
				cb_dispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJJLZ_V) n_DispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_Z);
			return cb_dispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_Z;
		}

		/// <summary>
		/// The JSONObject and the session metrics object become managed wrappers without taking
		/// ownership, while the two longs and the bool arrive as plain values.
		/// </summary>
		static void n_DispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2, IntPtr native_p3, bool p4)
		{
			global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Prisatix.MAUI.Binding.Android.Metrics.ISessionInformationMetrics? p3 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Metrics.ISessionInformationMetrics> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DispatchWebRequest (p0!, p1, p2, p3!, p4);
		}
#pragma warning restore 0169

		IntPtr id_dispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_Z;
		/// <summary>
		/// The order in __args must follow the descriptor (JSONObject, J, J,
		/// SessionInformationMetrics, Z), because JNI reads the JValues by position.
		/// </summary>
		public unsafe void DispatchWebRequest (global::Org.Json.JSONObject p0, long p1, long p2, global::Prisatix.MAUI.Binding.Android.Metrics.ISessionInformationMetrics p3, bool p4)
		{
			if (id_dispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_Z == IntPtr.Zero)
				id_dispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_Z = JNIEnv.GetMethodID (class_ref, "dispatchWebRequest", "(Lorg/json/JSONObject;JJLcom/prisatix/android/agent/metrics/SessionInformationMetrics;Z)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_dispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_Z, __args);
		}

	}
}
