/*
 * Lets managed code create and call three Java classes, VisitSegment, WebReqSegment and WebReqTag,
 * over JNI. Each class keeps one static JniPeerMembers table keyed by its Java class name. Every
 * constructor, field access and method call goes through that table with a JNI signature string
 * that must match the Java member exactly. Constructors work in three steps: StartCreateInstance
 * obtains the Java object, SetHandle attaches it to this peer, and FinishCreateInstance completes
 * construction. String arguments become JNI local references that are deleted in finally blocks,
 * and GC.KeepAlive holds managed arguments until the call returns.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Net;
using System;

namespace Prisatix.MAUI.Binding.Android
{
    /// <summary>
    /// Maps this type to the existing Java class of that name. DoNotGenerateAcw stops a Java
    /// wrapper class from being produced for the type itself, because the Java class already
    /// exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/VisitSegment", DoNotGenerateAcw = true)]
    public class VisitSegment : CustomSegment
    {
        /// <summary>
        /// Gives the JNI class handle of the Java class. It is resolved through the shared _members
        /// table, so every caller sees the same class reference.
        /// </summary>
        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Overriding this makes the base peer machinery use this class's members table instead of
        /// CustomSegment's. Without it, signature lookups would run against the parent Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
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
        /// Used when the runtime wraps a Java object that already exists. The transfer value says
        /// whether the peer takes over the given reference or only borrows it.
        /// </summary>
        protected VisitSegment(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Holds the Java class name and managed type for every JNI lookup in this class. The name
        /// must match the RegisterAttribute above, or member lookups go to the wrong Java class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/prisatix/android/agent/VisitSegment", typeof(VisitSegment));

        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/prisatix/android/agent/data/Session;IZ)V", "")]
        protected unsafe VisitSegment(global::Prisatix.MAUI.Binding.Android.Data.Session session, int serverId, bool forwardToGrail) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set when the Java side created this object and the runtime
            // is attaching its managed peer. In that case no second Java object may be created, so
            // the body exits.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;
            try
            {
                // The three slots follow the signature order: Session, int, boolean. A null
                // session is passed as a null JNI reference instead of being rejected here.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((session == null) ? (IntPtr.Zero) : ((global::Java.Lang.Object)session).Handle);
                __args[1] = new JniArgumentValue(serverId);
                __args[2] = new JniArgumentValue(forwardToGrail);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/prisatix/android/agent/data/Session;IZ)V", this.GetType(), __args);
                // TransferLocalRef hands the local reference from StartCreateInstance to the peer.
                // It must not be deleted here afterwards.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/prisatix/android/agent/data/Session;IZ)V", this, __args);
            }
            finally
            {
                // Only the session's raw handle went into the argument array. Keeping the managed
                // wrapper alive until here stops that handle from being released while Java still
                // uses it.
                global::System.GC.KeepAlive(session);
            }
        }

        /// <summary>
        /// A static Java factory with the same parameters as the constructor. The member key joins
        /// the Java method name and its signature with a dot, which is how the table finds the
        /// static method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("createVisitSegment", "(Lcom/prisatix/android/agent/data/Session;IZ)Lcom/prisatix/android/agent/VisitSegment;", "")]
        protected static unsafe VisitSegment CreateVisitSegment(global::Prisatix.MAUI.Binding.Android.Data.Session session, int serverId, bool forwardToGrail)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((session == null) ? (IntPtr.Zero) : ((global::Java.Lang.Object)session).Handle);
                __args[1] = new JniArgumentValue(serverId);
                __args[2] = new JniArgumentValue(forwardToGrail);
                var __rm = _members.StaticMethods.InvokeObjectMethod("createVisitSegment.(Lcom/prisatix/android/agent/data/Session;IZ)Lcom/prisatix/android/agent/VisitSegment;", __args);
                // GetObject takes ownership of the returned local reference. It reuses an existing
                // managed peer for that Java object or makes a new one, and a null Java result
                // gives null.
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.VisitSegment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(session);
            }
        }
    }

    [global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/WebReqSegment", DoNotGenerateAcw = true)]
    public class WebReqSegment : CustomSegment
    {
        [global::Android.Runtime.RegisterAttribute("respCode")]
        protected int RespCode
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("respCode.I", this);
            }

            set
            {
                _members.InstanceFields.SetValue("respCode.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("respPhrase")]
        protected string RespPhrase
        {
            get
            {
                // The field read yields a local reference. GetString copies it into a managed
                // string and, through TransferLocalRef, releases that reference, so repeated reads
                // leave no local references behind.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("respPhrase.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // The managed string becomes a new Java string local reference before it is stored
                // in the field.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("respPhrase.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    // Once stored, the Java field holds its own reference to the string. The local
                    // one is deleted so repeated sets do not fill the JNI local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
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
        /// Wraps an existing Java reference. The runtime uses it when a WebReqSegment object comes
        /// back from Java.
        /// </summary>
        protected WebReqSegment(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/prisatix/android/agent/WebReqSegment", typeof(WebReqSegment));

        [global::Android.Runtime.RegisterAttribute(".ctor", "(JIJJILjava/lang/String;Ljava/lang/String;JJLcom/prisatix/android/agent/data/Session;ILjava/lang/String;Z)V", "")]
        public unsafe WebReqSegment(long parentTagId, int seqNumber, long startTime, long endTime, int respCode, string respPhrase, string url, long sendBytes, long receivedBytes, global::Prisatix.MAUI.Binding.Android.Data.Session session, int serverId, string serverTiming, bool forwardToGrail) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // All three strings are converted before the call, and each conversion yields a local
            // reference that the finally block deletes.
            IntPtr native_respPhrase = JNIEnv.NewString(respPhrase);
            IntPtr native_url = JNIEnv.NewString(url);
            IntPtr native_serverTiming = JNIEnv.NewString(serverTiming);
            try
            {
                // Each slot must line up with the signature letters. Slot 0 is J (parentTagId),
                // slot 4 is I (respCode), slots 5 and 6 are the first two Strings, slots 7 and 8
                // are J, slot 9 is the Session, and slot 12 is Z. Swapping two long arguments
                // would still run but would feed the wrong values.
                JniArgumentValue* __args = stackalloc JniArgumentValue[13];
                __args[0] = new JniArgumentValue(parentTagId);
                __args[1] = new JniArgumentValue(seqNumber);
                __args[2] = new JniArgumentValue(startTime);
                __args[3] = new JniArgumentValue(endTime);
                __args[4] = new JniArgumentValue(respCode);
                __args[5] = new JniArgumentValue(native_respPhrase);
                __args[6] = new JniArgumentValue(native_url);
                __args[7] = new JniArgumentValue(sendBytes);
                __args[8] = new JniArgumentValue(receivedBytes);
                __args[9] = new JniArgumentValue((session == null) ? (IntPtr.Zero) : ((global::Java.Lang.Object)session).Handle);
                __args[10] = new JniArgumentValue(serverId);
                __args[11] = new JniArgumentValue(native_serverTiming);
                __args[12] = new JniArgumentValue(forwardToGrail);
                var __r = _members.InstanceMethods.StartCreateInstance("(JIJJILjava/lang/String;Ljava/lang/String;JJLcom/prisatix/android/agent/data/Session;ILjava/lang/String;Z)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(JIJJILjava/lang/String;Ljava/lang/String;JJLcom/prisatix/android/agent/data/Session;ILjava/lang/String;Z)V", this, __args);
            }
            finally
            {
                // The Java constructor has returned by now, so these local string references are
                // no longer needed by this call and are released. The session wrapper is also kept
                // alive up to this point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_respPhrase);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_url);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_serverTiming);
                global::System.GC.KeepAlive(session);
            }
        }

    }

    /// <summary>
    /// Unlike the two segment classes, this one derives straight from Java.Lang.Object.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/WebReqTag", DoNotGenerateAcw = true)]
    public class WebReqTag : global::Java.Lang.Object
    {
        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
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

        protected WebReqTag(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The lookup table for WebReqTag. It is shared by the two constructors, the getters, the
        /// static helpers and the callback paths below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/prisatix/android/agent/WebReqTag", typeof(WebReqTag));

        [global::Android.Runtime.RegisterAttribute(".ctor", "(ILcom/prisatix/android/agent/data/Session;Ljava/lang/String;JJI)V", "")]
        public unsafe WebReqTag(int serverId, global::Prisatix.MAUI.Binding.Android.Data.Session session, string applId, long parentTagId, long threadId, int seqNumber) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            IntPtr native_applId = JNIEnv.NewString(applId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(serverId);
                __args[1] = new JniArgumentValue((session == null) ? (IntPtr.Zero) : ((global::Java.Lang.Object)session).Handle);
                __args[2] = new JniArgumentValue(native_applId);
                __args[3] = new JniArgumentValue(parentTagId);
                __args[4] = new JniArgumentValue(threadId);
                __args[5] = new JniArgumentValue(seqNumber);
                var __r = _members.InstanceMethods.StartCreateInstance("(ILcom/prisatix/android/agent/data/Session;Ljava/lang/String;JJI)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(ILcom/prisatix/android/agent/data/Session;Ljava/lang/String;JJI)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_applId);
                global::System.GC.KeepAlive(session);
            }
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "(JILcom/prisatix/android/agent/data/Session;)V", "")]
        public unsafe WebReqTag(long actionTagId, int serverId, global::Prisatix.MAUI.Binding.Android.Data.Session session) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(actionTagId);
                __args[1] = new JniArgumentValue(serverId);
                __args[2] = new JniArgumentValue((session == null) ? (IntPtr.Zero) : ((global::Java.Lang.Object)session).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(JILcom/prisatix/android/agent/data/Session;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(JILcom/prisatix/android/agent/data/Session;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(session);
            }
        }

        /// <summary>
        /// The getter calls the Java method virtually. Its RegisterAttribute names
        /// GetGetParentTagIdHandler, which lets Java reach a managed override of this property. No
        /// arguments are passed, so the argument pointer is null.
        /// </summary>
        public virtual unsafe long ParentTagId
        {
            [global::Android.Runtime.RegisterAttribute("getParentTagId", "()J", "GetGetParentTagIdHandler")]
            get
            {
                const string __id = "getParentTagId.()J";

                return _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
            }
        }

        /// <summary>
        /// Same pattern as ParentTagId, with an int result read through InvokeVirtualInt32Method.
        /// </summary>
        public virtual unsafe int SeqNumber
        {
            [global::Android.Runtime.RegisterAttribute("getSeqNumber", "()I", "GetGetSeqNumberHandler")]
            get
            {
                const string __id = "getSeqNumber.()I";

                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Same pattern as SeqNumber, for the server id.
        /// </summary>
        public virtual unsafe int ServerId
        {
            [global::Android.Runtime.RegisterAttribute("getServerId", "()I", "GetGetServerIdHandler")]
            get
            {
                const string __id = "getServerId.()I";

                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        public virtual unsafe global::Prisatix.MAUI.Binding.Android.Data.Session Session
        {
            [global::Android.Runtime.RegisterAttribute("getSession", "()Lcom/prisatix/android/agent/data/Session;", "GetGetSessionHandler")]
            get
            {
                const string __id = "getSession.()Lcom/prisatix/android/agent/data/Session;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned Session reference is wrapped or matched to an existing peer. A null
                // Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A static getter, so no instance is needed. The returned Java string is copied and its
        /// local reference released by GetString.
        /// </summary>
        public static unsafe string TagPrefix
        {
            [global::Android.Runtime.RegisterAttribute("getTagPrefix", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getTagPrefix.()Ljava/lang/String;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Passes the connection's handle to the Java static method and returns its string result.
        /// A null connection is sent as a null reference; what Java does with it is decided on the
        /// Java side.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("fetchWebReqTag", "(Ljava/net/URLConnection;)Ljava/lang/String;", "")]
        public static unsafe string FetchWebReqTag(URLConnection conn)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((conn == null) ? (IntPtr.Zero) : ((global::Java.Lang.Object)conn).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("fetchWebReqTag.(Ljava/net/URLConnection;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(conn);
            }
        }

        [global::Android.Runtime.RegisterAttribute("parseTag", "(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;)Lcom/prisatix/android/agent/WebReqTag;", "")]
        public static unsafe global::Prisatix.MAUI.Binding.Android.WebReqTag ParseTag(string wrTag, global::Prisatix.MAUI.Binding.Android.Data.Session session)
        {
            // The tag text is converted to a local reference that the finally block deletes. The
            // result is a WebReqTag peer, or null when Java returns null.
            IntPtr native_wrTag = JNIEnv.NewString(wrTag);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_wrTag);
                __args[1] = new JniArgumentValue((session == null) ? (IntPtr.Zero) : ((global::Java.Lang.Object)session).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("parseTag.(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;)Lcom/prisatix/android/agent/WebReqTag;", __args);
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_wrTag);
                global::System.GC.KeepAlive(session);
            }
        }

        /// <summary>
        /// The delegate is cached after the first request so later requests return the same
        /// instance. The static field also keeps it reachable, so the GC cannot collect it while
        /// Java holds the native callback made from it.
        /// </summary>
        static Delegate cb_getParentTagId;

        static Delegate GetGetParentTagIdHandler()
        {
            if (cb_getParentTagId == null)
                cb_getParentTagId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetParentTagId));
            return cb_getParentTagId;
        }

        /// <summary>
        /// Entry point for calls from Java. It finds the managed peer for native__this with
        /// DoNotTransfer, because the reference belongs to the JNI call, then reads the virtual
        /// property so that a subclass override can supply the value.
        /// </summary>
        static long n_GetParentTagId(IntPtr jnienv, IntPtr native__this)
        {
            global::Prisatix.MAUI.Binding.Android.WebReqTag __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ParentTagId;
        }

        static Delegate cb_getSeqNumber;

        static Delegate GetGetSeqNumberHandler()
        {
            if (cb_getSeqNumber == null)
                cb_getSeqNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetSeqNumber));
            return cb_getSeqNumber;
        }

        static int n_GetSeqNumber(IntPtr jnienv, IntPtr native__this)
        {
            global::Prisatix.MAUI.Binding.Android.WebReqTag __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SeqNumber;
        }

        static Delegate cb_getServerId;

        static Delegate GetGetServerIdHandler()
        {
            if (cb_getServerId == null)
                cb_getServerId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetServerId));
            return cb_getServerId;
        }

        static int n_GetServerId(IntPtr jnienv, IntPtr native__this)
        {
            global::Prisatix.MAUI.Binding.Android.WebReqTag __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ServerId;
        }

        static Delegate cb_getSession;

        static Delegate GetGetSessionHandler()
        {
            if (cb_getSession == null)
                cb_getSession = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSession));
            return cb_getSession;
        }

        static IntPtr n_GetSession(IntPtr jnienv, IntPtr native__this)
        {
            global::Prisatix.MAUI.Binding.Android.WebReqTag __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The result goes back to Java as a new local reference. A null session is returned as
            // a zero handle.
            return JNIEnv.ToLocalJniHandle(__this.Session);
        }

        /// <summary>
        /// sameAs has two Java overloads. The suffix of each cached delegate and handler name
        /// encodes the parameter type, so the WebReqTag and String versions stay apart.
        /// </summary>
        static Delegate cb_sameAs_Lcom_prisatix_android_agent_WebReqTag_;

        static Delegate GetSameAs_Lcom_prisatix_android_agent_WebReqTag_Handler()
        {
            if (cb_sameAs_Lcom_prisatix_android_agent_WebReqTag_ == null)
                cb_sameAs_Lcom_prisatix_android_agent_WebReqTag_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_SameAs_Lcom_prisatix_android_agent_WebReqTag_));
            return cb_sameAs_Lcom_prisatix_android_agent_WebReqTag_;
        }

        static bool n_SameAs_Lcom_prisatix_android_agent_WebReqTag_(IntPtr jnienv, IntPtr native__this, IntPtr native_otherTag)
        {
            global::Prisatix.MAUI.Binding.Android.WebReqTag __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the argument without taking ownership, since the JNI caller owns that
            // reference. A null argument gives a null otherTag.
            global::Prisatix.MAUI.Binding.Android.WebReqTag otherTag = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag>(native_otherTag, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SameAs(otherTag);
            return __ret;
        }

        /// <summary>
        /// Java resolves the overload by the signature that takes a WebReqTag. The other tag's
        /// handle is passed directly and kept alive until the call ends.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("sameAs", "(Lcom/prisatix/android/agent/WebReqTag;)Z", "GetSameAs_Lcom_prisatix_android_agent_WebReqTag_Handler")]
        public virtual unsafe bool SameAs(global::Prisatix.MAUI.Binding.Android.WebReqTag otherTag)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((otherTag == null) ? (IntPtr.Zero) : ((global::Java.Lang.Object)otherTag).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("sameAs.(Lcom/prisatix/android/agent/WebReqTag;)Z", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(otherTag);
            }
        }

        static Delegate cb_sameAs_Ljava_lang_String_;

        static Delegate GetSameAs_Ljava_lang_String_Handler()
        {
            if (cb_sameAs_Ljava_lang_String_ == null)
                cb_sameAs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_SameAs_Ljava_lang_String_));
            return cb_sameAs_Ljava_lang_String_;
        }

        static bool n_SameAs_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_otherTag)
        {
            global::Prisatix.MAUI.Binding.Android.WebReqTag __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed one. DoNotTransfer leaves the caller's
            // reference untouched.
            string otherTag = JNIEnv.GetString(native_otherTag, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SameAs(otherTag);
            return __ret;
        }

        [global::Android.Runtime.RegisterAttribute("sameAs", "(Ljava/lang/String;)Z", "GetSameAs_Ljava_lang_String_Handler")]
        public virtual unsafe bool SameAs(string otherTag)
        {
            IntPtr native_otherTag = JNIEnv.NewString(otherTag);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_otherTag);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("sameAs.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_otherTag);
            }
        }

        /// <summary>
        /// Turns a tag into its string form on the Java side. A null tag is passed as a null
        /// reference, and the Java string result is copied and released by GetString.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("tagToString", "(Lcom/prisatix/android/agent/WebReqTag;)Ljava/lang/String;", "")]
        public static unsafe string TagToString(global::Prisatix.MAUI.Binding.Android.WebReqTag tag)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((tag == null) ? (IntPtr.Zero) : ((global::Java.Lang.Object)tag).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("tagToString.(Lcom/prisatix/android/agent/WebReqTag;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(tag);
            }
        }
    }
}
