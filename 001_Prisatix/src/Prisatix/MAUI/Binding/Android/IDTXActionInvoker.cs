/*
 * Lets .NET code call a Java object that implements the DTXAction interface. The runtime passes in
 * a handle. The constructor checks that the object implements the interface, then holds a global
 * reference to the object's own class. The first time each property or method runs, it looks up
 * its Java method ID on that class, stores the ID in its own field and calls through JNI, turning
 * .NET strings into Java strings and freeing them afterwards. Dispose drops the class reference
 * before the base releases the object.
 */
using System;
using Android.Runtime;

namespace Prisatix.MAUI.Binding.Android {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/DTXAction", DoNotGenerateAcw=true)]
	internal class IDTXActionInvoker : Java.Lang.Object, global::Prisatix.MAUI.Binding.Android.IDTXAction {
		/// <summary>
		/// This resolves the DTXAction interface class, not the object's own class; that interface
		/// handle backs java_class_ref for the type check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/agent/DTXAction", typeof (IDTXActionInvoker));

		/// <summary>
		/// Static handle of the interface class, shared by all invokers; Validate checks every
		/// incoming object against it.
		/// </summary>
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

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// deleted in Dispose; every method-ID lookup below is made against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor because it is called in the base argument
		/// list. An object that does not implement DTXAction therefore throws InvalidCastException
		/// before the wrapper takes over the handle, and the message names the object's actual Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.prisatix.android.agent.DTXAction'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// After the delete, the field is set to zero, so a second Dispose call does not free
			// the same global reference twice; base.Dispose then releases the object handle
			// itself.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDTXActionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global reference and the local one is deleted at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Method IDs are cached per instance, not per type: each new invoker looks each method up
		/// again on first use, and zero marks an ID not yet resolved.
		/// </summary>
		IntPtr id_isFinished;
		public unsafe bool IsFinished {
			get {
				if (id_isFinished == IntPtr.Zero)
					id_isFinished = JNIEnv.GetMethodID (class_ref, "isFinished", "()Z");
				// The ()Z signature means no arguments and a Java boolean result.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFinished);
			}
		}

		IntPtr id_getRequestTag;
		public unsafe string? RequestTag {
			get {
				if (id_getRequestTag == IntPtr.Zero)
					id_getRequestTag = JNIEnv.GetMethodID (class_ref, "getRequestTag", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java String; GetString with
				// TransferLocalRef turns it into a .NET string and takes over that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRequestTag), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getRequestTagHeader;
		public unsafe string? RequestTagHeader {
			get {
				if (id_getRequestTagHeader == IntPtr.Zero)
					id_getRequestTagHeader = JNIEnv.GetMethodID (class_ref, "getRequestTagHeader", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRequestTagHeader), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_cancel;
		public unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			// The ()V signature means no arguments and no result, so no JValue buffer is built
			// here or in LeaveAction.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel);
		}

		IntPtr id_leaveAction;
		public unsafe void LeaveAction ()
		{
			if (id_leaveAction == IntPtr.Zero)
				id_leaveAction = JNIEnv.GetMethodID (class_ref, "leaveAction", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_leaveAction);
		}

		/// <summary>
		/// Each Java overload needs its own cached ID, because reportError(String, int) and
		/// reportError(String, Throwable) are distinct methods with distinct signatures.
		/// </summary>
		IntPtr id_reportError_Ljava_lang_String_I;
		public unsafe void ReportError (string? p0, int p1)
		{
			if (id_reportError_Ljava_lang_String_I == IntPtr.Zero)
				id_reportError_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "reportError", "(Ljava/lang/String;I)V");
			// The .NET string is copied into a new Java string, whose local reference is freed by
			// the DeleteLocalRef after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Arguments go into a stack buffer of JValue in Java parameter order; the count and
			// types must match the signature in the lookup above.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportError_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_reportError_Ljava_lang_String_Ljava_lang_Throwable_;
		public unsafe void ReportError (string? p0, global::Java.Lang.Throwable? p1)
		{
			if (id_reportError_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_reportError_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The throwable is passed by its existing handle, so, unlike the string, it has no
			// extra reference to delete after the call.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportError_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_reportEvent_Ljava_lang_String_;
		public unsafe void ReportEvent (string? p0)
		{
			if (id_reportEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_reportEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reportEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportEvent_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// The C# overload that gets picked decides the Java signature: ReportValue("x", 5) takes
		/// the int version (I), 5L takes the long one (J), and 5.0 takes the double one (D).
		/// </summary>
		IntPtr id_reportValue_Ljava_lang_String_D;
		public unsafe void ReportValue (string? p0, double p1)
		{
			if (id_reportValue_Ljava_lang_String_D == IntPtr.Zero)
				id_reportValue_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "reportValue", "(Ljava/lang/String;D)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportValue_Ljava_lang_String_D, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_reportValue_Ljava_lang_String_I;
		public unsafe void ReportValue (string? p0, int p1)
		{
			if (id_reportValue_Ljava_lang_String_I == IntPtr.Zero)
				id_reportValue_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "reportValue", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportValue_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_reportValue_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void ReportValue (string? p0, string? p1)
		{
			if (id_reportValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_reportValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reportValue", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both arguments become Java strings here, so two local references are freed after the
			// call, one for each argument.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportValue_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		IntPtr id_reportValue_Ljava_lang_String_J;
		public unsafe void ReportValue (string? p0, long p1)
		{
			if (id_reportValue_Ljava_lang_String_J == IntPtr.Zero)
				id_reportValue_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "reportValue", "(Ljava/lang/String;J)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportValue_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_tagRequest_Ljava_net_HttpURLConnection_;
		[Obsolete ("deprecated")]
		public unsafe void TagRequest (global::Java.Net.HttpURLConnection? p0)
		{
			if (id_tagRequest_Ljava_net_HttpURLConnection_ == IntPtr.Zero)
				id_tagRequest_Ljava_net_HttpURLConnection_ = JNIEnv.GetMethodID (class_ref, "tagRequest", "(Ljava/net/HttpURLConnection;)V");
			JValue* __args = stackalloc JValue [1];
			// The connection is passed by its handle; no reference is created here, so none is
			// deleted after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_tagRequest_Ljava_net_HttpURLConnection_, __args);
		}
	}
}
