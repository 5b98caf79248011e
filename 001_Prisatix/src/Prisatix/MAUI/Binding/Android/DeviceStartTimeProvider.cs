/*
 * Wraps a Java class in .NET so managed code can create its instances and read two long values
 * from them through JNI. A single static peer-members table `_members` handles every class lookup,
 * constructor call and method call. Managed-to-Java calls use the two virtual property getters.
 * Java-to-managed calls go through the `n_` callbacks, which resolve the managed peer and read the
 * same properties, so a C# override is honored from either side.
 */
namespace Prisatix.MAUI.Binding.Android
{
    /// <summary>
    /// Maps this type to the named Java class, and `DoNotGenerateAcw` means no Android callable
    /// wrapper is produced for it, so the existing Java class is used as is.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/DeviceStartTimeProvider", DoNotGenerateAcw = true)]
    public class DeviceStartTimeProvider
        : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached callback delegate, shared by all instances and created lazily on the first
        /// request for the handler.
        /// </summary>
        private static global::System.Delegate? cb_getDeviceStartTimeMillis;

        private static global::System.Delegate? cb_getDeviceStartTimeNanos;

        /// <summary>
        /// JNI handle of the Java class, taken from the shared peer-members table.
        /// </summary>
        internal new static nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; `transfer` decides whether this
        /// wrapper takes over the incoming reference.
        /// </summary>
        protected DeviceStartTimeProvider(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            // Empty
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DeviceStartTimeProvider']/constructor[@name='DeviceStartTimeProvider' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "(JJJ)V", "")]
        public unsafe DeviceStartTimeProvider(long currentTimeMillis, long elapsedRealTime, long elapsedRealtimeNanos)
            : base(
                   global::System.IntPtr.Zero,
                   global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already bound to this instance, so no second
            // Java object is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // The stack buffer lives only for this constructor. Its three slots must follow the
            // order of the `(JJJ)V` signature, which is three longs.
            var __args = stackalloc global::Java.Interop.JniArgumentValue[3];

            __args [0] = new global::Java.Interop.JniArgumentValue(currentTimeMillis);

            __args [1] = new global::Java.Interop.JniArgumentValue(elapsedRealTime);

            __args [2] = new global::Java.Interop.JniArgumentValue(elapsedRealtimeNanos);

            // The steps must run in this order: allocate the Java object for the runtime type,
            // take ownership of the local reference, then run the Java constructor with the same
            // arguments.
            var __r = _members.InstanceMethods.StartCreateInstance("(JJJ)V", GetType(), __args);
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(JJJ)V", this, __args);
        }

        /// <summary>
        /// The `Register` attribute on the getter names this method; its delegate lets Java calls
        /// to the getter reach managed code.
        /// </summary>
        private static global::System.Delegate GetGetDeviceStartTimeMillisHandler()
        {
            if (cb_getDeviceStartTimeMillis is null)
                cb_getDeviceStartTimeMillis = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_GetDeviceStartTimeMillis);
            return cb_getDeviceStartTimeMillis;
        }

        /// <summary>
        /// Looks up the managed wrapper for the Java receiver without taking ownership of the
        /// reference, then reads the virtual property so a managed override is used.
        /// </summary>
        private static long n_GetDeviceStartTimeMillis(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DeviceStartTimeProvider>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.DeviceStartTimeMillis;
        }

        public virtual unsafe long DeviceStartTimeMillis
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DeviceStartTimeProvider']/method[@name='getDeviceStartTimeMillis' and count(parameter)=0]"
            [global::Android.Runtime.Register("getDeviceStartTimeMillis", "()J", "GetGetDeviceStartTimeMillisHandler")]
            get
            {
                const string __id = "getDeviceStartTimeMillis.()J";

                // Calls the Java getter virtually with no arguments; the id pairs the method name
                // with signature `()J`, which returns a long.
                return _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
            }
        }

        /// <summary>
        /// Same lazy pattern as the millis handler, but for the nanos getter.
        /// </summary>
        private static global::System.Delegate GetGetDeviceStartTimeNanosHandler()
        {
            if (cb_getDeviceStartTimeNanos is null)
                cb_getDeviceStartTimeNanos = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_GetDeviceStartTimeNanos);
            return cb_getDeviceStartTimeNanos;
        }

        private static long n_GetDeviceStartTimeNanos(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DeviceStartTimeProvider>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.DeviceStartTimeNanos;
        }

        public virtual unsafe long DeviceStartTimeNanos
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DeviceStartTimeProvider']/method[@name='getDeviceStartTimeNanos' and count(parameter)=0]"
            [global::Android.Runtime.Register("getDeviceStartTimeNanos", "()J", "GetGetDeviceStartTimeNanosHandler")]
            get
            {
                const string __id = "getDeviceStartTimeNanos.()J";

                // Virtual call to the nanos getter, with the same `()J` signature as the millis
                // getter.
                return _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
            }
        }

        /// <summary>
        /// Holds the JNI class name and the managed type; the constructor, handles and getters all
        /// resolve through it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/prisatix/android/agent/DeviceStartTimeProvider", typeof(DeviceStartTimeProvider));
    }
}
