// Stand-in for the Android host's java.lang classes (Object, Throwable and the classes the agent
// binding names as types); a peer's handle points into the handle table of JavaVM.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    /// <summary>
    /// ToString and GetHashCode are not overridden here, so they act as System.Object's, whereas
    /// the Android binding's Java.Lang.Object passes them to the Java toString and hashCode.
    /// </summary>
    [Register ("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

        IntPtr handle;

        public Object (IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle (handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            handle = JavaVM.Adopt (value, transfer, this);
        }

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }

        protected virtual void Dispose (bool disposing)
        {
            if (handle != IntPtr.Zero)
                JavaVM.Release (handle, this);
            handle = IntPtr.Zero;
        }

        public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            JavaVM.GetObject<T> (handle, transfer);

        public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            JavaVM.GetObject<T> (handle, transfer);

        public static implicit operator Object? (string? value) =>
            value == null ? null : new Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);
    }

    [Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

        IntPtr handle;

        /// <summary>
        /// A Throwable built from a handle keeps System.Exception's default message here, while the
        /// Android binding's Throwable takes its Message from the Java getMessage.
        /// </summary>
        public Throwable (IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle (handle, transfer);
        }

        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe Throwable (string? message) : base (message)
        {
            var native_message = JNIEnv.NewString (message);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_message);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
            }
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            handle = JavaVM.Adopt (value, transfer, this);
        }

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }

        protected virtual void Dispose (bool disposing)
        {
            if (handle != IntPtr.Zero)
                JavaVM.Release (handle, this);
            handle = IntPtr.Zero;
        }
    }

    [Register ("java/lang/Long", DoNotGenerateAcw = true)]
    public class Long : Object
    {
        protected Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
    public class StringBuilder : Object
    {
        protected StringBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Thread", DoNotGenerateAcw = true)]
    public class Thread : Object
    {
        protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}
