/*
 * Wraps a Java object that holds one monitoring record: a visitor id, a session id, a sequence
 * number, a server id, a last row id, a MonitoringDataPacket and a finished flag. Each of the
 * seven data properties reads or writes the Java instance field through JNI on every access.
 * Nothing is cached on the managed side, so a value set from Java is seen at once. Field and
 * constructor lookups all go through the shared static _members table, keyed by name plus JNI type
 * code.
 */
using Android.Runtime;
using Prisatix.MAUI.Binding.Android.Comm;
using Java.Interop;
using System;

namespace Prisatix.MAUI.Binding.Android.DB
{
    /// <summary>
    /// The attribute ties this type to the named Java class. With DoNotGenerateAcw set, no Java
    /// wrapper class is emitted for it, so the named Java class itself must be present at run time.
    /// </summary>
    [Register("com/prisatix/android/agent/db/MonitoringDataEntity", DoNotGenerateAcw = true)]
    public class MonitoringDataEntity : Java.Lang.Object
    {
        [Register("finished")]
        public bool Finished
        {
            get
            {
                return _members.InstanceFields.GetBooleanValue("finished.Z", (IJavaPeerable)this);
            }
            set
            {
                _members.InstanceFields.SetValue("finished.Z", (IJavaPeerable)this, value);
            }
        }
        [Register("lastRowId")]
        public long LastRowId
        {
            get
            {
                return _members.InstanceFields.GetInt64Value("lastRowId.J", (IJavaPeerable)this);
            }
            set
            {
                _members.InstanceFields.SetValue("lastRowId.J", (IJavaPeerable)this, value);
            }
        }
        [Register("monitoringData")]
        public MonitoringDataPacket MonitoringData
        {
            get
            {
                // GetObjectValue yields a new local reference, and TransferLocalRef hands it to
                // GetObject, which takes it over. This keeps the getter from leaving a JNI local
                // reference behind on each read.
                return GetObject<MonitoringDataPacket>(_members.InstanceFields.GetObjectValue("monitoringData.Lcom/prisatix/android/agent/comm/MonitoringDataPacket;", (IJavaPeerable)this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A local JNI reference is made for the new value and deleted in the finally
                // block, so it is released even when SetValue throws.
                IntPtr intPtr = JNIEnv.ToLocalJniHandle((IJavaObject)value);
                try
                {
                    // The Invalid reference type attaches no ownership to the wrapper, so the
                    // handle's lifetime rests only on the DeleteLocalRef below.
                    _members.InstanceFields.SetValue("monitoringData.Lcom/prisatix/android/agent/comm/MonitoringDataPacket;", (IJavaPeerable)this, new JniObjectReference(intPtr, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }
        [Register("sequenceNumber")]
        public int SequenceNumber
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("sequenceNumber.I", (IJavaPeerable)this);
            }
            set
            {
                _members.InstanceFields.SetValue("sequenceNumber.I", (IJavaPeerable)this, value);
            }
        }
        [Register("serverId")]
        public int ServerId
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("serverId.I", (IJavaPeerable)this);
            }
            set
            {
                _members.InstanceFields.SetValue("serverId.I", (IJavaPeerable)this, value);
            }
        }
        [Register("sessionId")]
        public long SessionId
        {
            get
            {
                return _members.InstanceFields.GetInt64Value("sessionId.J", (IJavaPeerable)this);
            }
            set
            {
                _members.InstanceFields.SetValue("sessionId.J", (IJavaPeerable)this, value);
            }
        }
        [Register("visitorId")]
        public long VisitorId
        {
            get
            {
                return _members.InstanceFields.GetInt64Value("visitorId.J", (IJavaPeerable)this);
            }
            set
            {
                _members.InstanceFields.SetValue("visitorId.J", (IJavaPeerable)this, value);
            }
        }
        /// <summary>
        /// Exposes the raw handle of the Java class that _members resolved, for code in this
        /// assembly that needs the class reference itself.
        /// </summary>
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
        /// Used by the runtime to wrap a Java instance that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected MonitoringDataEntity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        [Register(".ctor", "(JJIIJLcom/prisatix/android/agent/comm/MonitoringDataPacket;Z)V", "")]
        public unsafe MonitoringDataEntity(long visitorId, long sessionId, int sequenceNumber, int serverId, long lastRowId, MonitoringDataPacket monitoringData, bool finished) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this managed object is already bound to a Java instance, so
            // a second Java object must not be created.
            if (base.Handle != IntPtr.Zero)
            {
                return;
            }
            try
            {
                // The seven slots must follow the descriptor order exactly: long, long, int, int,
                // long, packet, boolean. For example, visitorId 5 and sessionId 9 go into slots 0
                // and 1. Swapping them would raise no error, since both are J, but would pass each
                // value to the wrong Java parameter.
                JniArgumentValue* intPtr = stackalloc JniArgumentValue[7];
                intPtr[0] = new JniArgumentValue(visitorId);
                intPtr[1] = new JniArgumentValue(sessionId);
                intPtr[2] = new JniArgumentValue(sequenceNumber);
                intPtr[3] = new JniArgumentValue(serverId);
                intPtr[4] = new JniArgumentValue(lastRowId);
                // A null packet is passed as a zero handle, which JNI reads as Java null.
                intPtr[5] = new JniArgumentValue((monitoringData == null) ? IntPtr.Zero : monitoringData.Handle);
                intPtr[6] = new JniArgumentValue(finished);
                // Passing GetType() lets a managed subclass be created too. The handle is set
                // between the start and finish steps, so this object is already bound to its Java
                // instance when construction completes.
                JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("(JJIIJLcom/prisatix/android/agent/comm/MonitoringDataPacket;Z)V", base.GetType(), intPtr);
                base.SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(JJIIJLcom/prisatix/android/agent/comm/MonitoringDataPacket;Z)V", (IJavaPeerable)this, intPtr);
            }
            finally
            {
                // Keeps monitoringData reachable until the JNI calls that use its handle have
                // returned, so the wrapper cannot be collected mid-call.
                global::System.GC.KeepAlive((object)monitoringData);
            }
        }
        /// <summary>
        /// A single static table shared by all instances; it resolves and caches the Java class and
        /// each member by its name-and-signature key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/db/MonitoringDataEntity", typeof(MonitoringDataEntity));
    }
}
