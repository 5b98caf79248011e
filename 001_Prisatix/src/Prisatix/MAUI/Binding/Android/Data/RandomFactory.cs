/*
 * Wraps a Java factory object whose one bound method returns a java.util.Random. A .NET caller
 * constructs it with no arguments and calls GenerateRandom, which runs the Java method and wraps
 * the returned object. If a managed subclass overrides GenerateRandom, Java reaches that override
 * through n_GenerateRandom, whose delegate is built once and cached in cb_generateRandom.
 */
using Android.Runtime;
using Java.Interop;
using Java.Util;
using System;

namespace Prisatix.MAUI.Binding.Android.Data
{
    [Register("com/prisatix/android/agent/data/RandomFactory", DoNotGenerateAcw = true)]
    public class RandomFactory : Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI callback delegate; it stays null until GetGenerateRandomHandler first
        /// runs.
        /// </summary>
        static Delegate cb_generateRandom;
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Used by the runtime to wrap an existing Java instance; transfer says whether this
        /// wrapper takes over the reference.
        /// </summary>
        protected RandomFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        [Register(".ctor", "()V", "")]
        public unsafe RandomFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the object is bound to a Java instance, so no second Java
            // object is created.
            if (base.Handle != IntPtr.Zero)
            {
                return;
            }
            // The constructor takes no arguments, so the descriptor is ()V and both steps get a
            // null argument pointer.
            JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("()V", base.GetType(), null);
            base.SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable)this, (JniArgumentValue*)null);
        }
        private static Delegate GetGenerateRandomHandler()
        {
            if (cb_generateRandom == null)
                cb_generateRandom = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GenerateRandom));
            return cb_generateRandom;
        }

        /// <summary>
        /// DoNotTransfer leaves the caller's this reference alone. The returned Random is handed
        /// back to Java as a new local reference.
        /// </summary>
        private static IntPtr n_GenerateRandom(IntPtr jnienv, IntPtr native__this)
        {
            RandomFactory randomFactory = GetObject<RandomFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(randomFactory.GenerateRandom());
        }

        [Register("generateRandom", "()Ljava/util/Random;", "GetGenerateRandomHandler")]
        public virtual unsafe Java.Util.Random GenerateRandom()
        {
            // TransferLocalRef lets GetObject take over the local reference from the call, so
            // repeated calls leave no JNI reference behind.
            return GetObject<Java.Util.Random>(_members.InstanceMethods.InvokeVirtualObjectMethod("generateRandom.()Ljava/util/Random;", (IJavaPeerable)this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// A single static table shared by all instances; it resolves and caches the Java class and
        /// the constructor and method lookups.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/data/RandomFactory", typeof(RandomFactory));
    }
}
