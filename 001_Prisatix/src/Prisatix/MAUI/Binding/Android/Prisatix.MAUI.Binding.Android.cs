/*
 * Wraps a Java action object so C# can drive it through JNI. Each field, property and method
 * builds a "name.signature" key and looks it up through the shared static _members cache of the
 * Java class. Overridable members come in threes: a C# virtual that calls into Java, an n_
 * callback that Java calls back into, and a Get…Handler that lazily caches the delegate for that
 * callback. Members with an empty connector string are called nonvirtually and cannot be
 * overridden from C#. Every call follows the same pattern: strings become temporary local
 * references that are deleted in finally, and object arguments are kept alive with GC.KeepAlive
 * until Java has returned.
 */
#nullable enable
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android {
	/// <summary>
	/// Maps this type to the existing Java class; DoNotGenerateAcw stops a Java wrapper class from
	/// being emitted for it, because the Java class is already supplied.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/agent/DTXActionImpl", DoNotGenerateAcw = true)]
	public class DTXActionImpl : global::Prisatix.MAUI.Binding.Android.CustomSegment, global::Prisatix.MAUI.Binding.Android.IDTXAction {

		// Metadata.xml XPath constant field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/field[@name='MAX_DEPTH']"
		[global::Android.Runtime.RegisterAttribute ("MAX_DEPTH")]
		public const int MaxDepth = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/field[@name='endActionSequenceNum']"
		[global::Android.Runtime.RegisterAttribute ("endActionSequenceNum")]
		protected int EndActionSequenceNum {
			// Reads the Java instance field through JNI on every access; no value is cached on the
			// C# side.
			get {
				return _members.InstanceFields.GetInt32Value ("endActionSequenceNum.I", this);
			}

			set {
				// Writes straight into the Java object, so Java code reading endActionSequenceNum
				// sees the new value at once.
				_members.InstanceFields.SetValue ("endActionSequenceNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/field[@name='forwardToGrail']"
		[global::Android.Runtime.RegisterAttribute ("forwardToGrail")]
		protected bool ForwardToGrail {
			get {
				// Z is the JVM descriptor for boolean; reads the Java field as it currently
				// stands.
				return _members.InstanceFields.GetBooleanValue ("forwardToGrail.Z", this);
			}

			set {
				// Stores the bool into the Java field; nothing on the C# side mirrors it.
				_members.InstanceFields.SetValue ("forwardToGrail.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/field[@name='parentAction']"
		[global::Android.Runtime.RegisterAttribute ("parentAction")]
		protected global::Prisatix.MAUI.Binding.Android.DTXActionImpl ParentAction {
			get {
				// GetObjectValue hands back a fresh local reference; TransferLocalRef makes
				// GetObject take ownership and release it, so no reference leaks. A null Java
				// field gives a zero handle, and GetObject then returns null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (
					_members.InstanceFields.GetObjectValue ("parentAction.Lcom/prisatix/android/agent/DTXActionImpl;", this).Handle,
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef
				)!;
			}

			set {
				// Creates a new local reference to the value's Java object, or zero for null,
				// which the field setter stores as a Java null.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The field keeps its own reference to the Java object, so the temporary local
					// handle is no longer needed once SetValue returns.
					_members.InstanceFields.SetValue ("parentAction.Lcom/prisatix/android/agent/DTXActionImpl;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Deleted in finally, so an exception from SetValue cannot leave the local
					// reference behind in the JNI local table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// One instance per class, shared by every member here; it resolves and caches the Java
		/// class, method IDs and field IDs on first use of each key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/DTXActionImpl", typeof (DTXActionImpl));

		/// <summary>
		/// Hides the base class's class_ref so code typed as this class gets this Java class's
		/// reference rather than the parent's.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands base-class helpers this class's member table, so their lookups resolve against
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Together with ThresholdType, this tells the runtime which Java class and managed
			// type mark the boundary between this class and a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is this type itself (the typeof passed to _members), not the runtime
			// type of the instance.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this peer takes over the passed reference or only borrows it.
		/// </summary>
		protected DTXActionImpl (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Lcom/prisatix/android/agent/EventType;JLcom/prisatix/android/agent/data/Session;IZLcom/prisatix/android/agent/DTXActionImpl;)V", "")]
		protected unsafe DTXActionImpl (string? name, global::Prisatix.MAUI.Binding.Android.EventType? eventType, long parentTagId, global::Prisatix.MAUI.Binding.Android.Data.Session? session, int serverId, bool forwardToGrail, global::Prisatix.MAUI.Binding.Android.DTXActionImpl? parentAction) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Must match the RegisterAttribute signature above exactly; StartCreateInstance and
			// FinishCreateInstance both look up the Java constructor by this string.
			const string __id = "(Ljava/lang/String;Lcom/prisatix/android/agent/EventType;JLcom/prisatix/android/agent/data/Session;IZLcom/prisatix/android/agent/DTXActionImpl;)V";

			// The base constructor gets a zero handle, so a nonzero handle means the runtime
			// already attached this peer to a Java object; creating a second Java object would
			// orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// A local Java string reference, or zero when name is null, which Java then receives
			// as null.
			nint native_name = JNIEnv.NewString (name);
			try {
				// Seven slots, filled in the same order as the signature; a slot that is out of
				// order would pass a value of the wrong type to the Java constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_name);
				// Null arguments become zero handles, that is Java null. The cast reads Handle
				// through Java.Lang.Object, so the eventType instance must derive from it.
				__args [1] = new JniArgumentValue ((eventType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventType).Handle);
				// The long and int values are copied by value into the argument slots, so they
				// need no reference handling.
				__args [2] = new JniArgumentValue (parentTagId);
				__args [3] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle);
				__args [4] = new JniArgumentValue (serverId);
				__args [5] = new JniArgumentValue (forwardToGrail);
				__args [6] = new JniArgumentValue ((parentAction == null) ? IntPtr.Zero : parentAction.Handle);
				// Passing GetType() rather than typeof lets a managed subclass create an instance
				// of the Java class registered for that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle must be attached before FinishCreateInstance runs, so that any
				// callbacks made while the Java constructor runs can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Depending on the runtime, the start step either builds the Java object fully or
				// only allocates it; the finish step then runs the Java constructor on the object
				// that is already registered.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the string reference was created here; the handles of the other arguments
				// belong to their own peers and must not be deleted.
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the argument peers, and so their Java references, from being collected
				// while the raw handles in __args are still in use.
				global::System.GC.KeepAlive (eventType);
				global::System.GC.KeepAlive (session);
				global::System.GC.KeepAlive (parentAction);
			}
		}

		/// <summary>
		/// Filled on first request and reused afterwards; the runtime asks for it when a managed
		/// subclass overriding ChildEventVector is registered with Java.
		/// </summary>
		static Delegate? cb_getChildEventVector;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's RegisterAttribute as its connector; renaming either one breaks the
		/// link.
		/// </summary>
		static Delegate GetGetChildEventVectorHandler ()
		{
			if (cb_getChildEventVector is null)
				cb_getChildEventVector = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChildEventVector);
			return cb_getChildEventVector;
		}

		/// <summary>
		/// Entry point when Java calls getChildEventVector on a managed subclass; it forwards to
		/// the C# override.
		/// </summary>
		static nint n_GetChildEventVector (nint jnienv, nint native__this)
		{
			// DoNotTransfer, because the reference to this belongs to the JNI call frame and must
			// not be freed here.
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference that it then owns, or zero when the override
			// returns null.
			return JNIEnv.ToLocalJniHandle (__this.ChildEventVector);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a C# subclass can override it; Java calls then reach that override through
		/// n_GetChildEventVector.
		/// </summary>
		public virtual unsafe global::Java.Util.Vector? ChildEventVector {
			[global::Android.Runtime.RegisterAttribute ("getChildEventVector", "()Ljava/util/Vector;", "GetGetChildEventVectorHandler")]
			get {
				const string __id = "getChildEventVector.()Ljava/util/Vector;";
				try {
					// InvokeVirtual checks the instance's managed type against this type. An exact
					// instance dispatches virtually in Java. A managed subclass calls this class's
					// Java code nonvirtually, so a C# override that calls base does not loop back
					// into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference; a Java null comes back as
					// null.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getInternalRequestTag;
		#pragma warning disable 0169
		static Delegate GetGetInternalRequestTagHandler ()
		{
			// Same lazy cache as the other handlers, used when a managed subclass overrides
			// InternalRequestTag.
			if (cb_getInternalRequestTag is null)
				cb_getInternalRequestTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInternalRequestTag);
			return cb_getInternalRequestTag;
		}

		static nint n_GetInternalRequestTag (nint jnienv, nint native__this)
		{
			// Recovers the managed peer from the Java this so that the call reaches the C#
			// override, if one exists.
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the tag object, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.InternalRequestTag);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual, so only subclasses call or replace it.
		/// </summary>
		protected virtual unsafe global::Prisatix.MAUI.Binding.Android.WebReqTag? InternalRequestTag {
			[global::Android.Runtime.RegisterAttribute ("getInternalRequestTag", "()Lcom/prisatix/android/agent/WebReqTag;", "GetGetInternalRequestTagHandler")]
			get {
				const string __id = "getInternalRequestTag.()Lcom/prisatix/android/agent/WebReqTag;";
				try {
					// The JNI key ends in the WebReqTag class descriptor; the result is wrapped as
					// the managed WebReqTag type.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The empty connector and the nonvirtual call mean the Java isFinished of this class
		/// always runs, even for a Java subclass that overrides it.
		/// </summary>
		public unsafe bool IsFinished {
			[global::Android.Runtime.RegisterAttribute ("isFinished", "()Z", "")]
			get {
				const string __id = "isFinished.()Z";
				try {
					// Booleans come back by value, so there is no reference to release.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getNumberOfParentActions;
		#pragma warning disable 0169
		static Delegate GetGetNumberOfParentActionsHandler ()
		{
			// Its delegate type ends in I, matching the int return of getNumberOfParentActions.
			if (cb_getNumberOfParentActions is null)
				cb_getNumberOfParentActions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumberOfParentActions);
			return cb_getNumberOfParentActions;
		}

		static int n_GetNumberOfParentActions (nint jnienv, nint native__this)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int from the override is returned to Java as is; primitive results need no JNI
			// reference.
			return __this.NumberOfParentActions;
		}
		#pragma warning restore 0169

		public virtual unsafe int NumberOfParentActions {
			[global::Android.Runtime.RegisterAttribute ("getNumberOfParentActions", "()I", "GetGetNumberOfParentActionsHandler")]
			get {
				const string __id = "getNumberOfParentActions.()I";
				try {
					// Virtual dispatch, as with ChildEventVector: a C# override is honoured, and a
					// base call from that override reaches the Java code.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getPreconditions;
		#pragma warning disable 0169
		static Delegate GetGetPreconditionsHandler ()
		{
			// Its delegate type ends in Z, matching the boolean return.
			if (cb_getPreconditions is null)
				cb_getPreconditions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetPreconditions);
			return cb_getPreconditions;
		}

		static bool n_GetPreconditions (nint jnienv, nint native__this)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The C# override's bool goes straight back to Java.
			return __this.Preconditions;
		}
		#pragma warning restore 0169

		protected virtual unsafe bool Preconditions {
			[global::Android.Runtime.RegisterAttribute ("getPreconditions", "()Z", "GetGetPreconditionsHandler")]
			get {
				const string __id = "getPreconditions.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getRequestTag;
		#pragma warning disable 0169
		static Delegate GetGetRequestTagHandler ()
		{
			// Its delegate type ends in L even though the result is a string, because Java strings
			// cross JNI as object references.
			if (cb_getRequestTag is null)
				cb_getRequestTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestTag);
			return cb_getRequestTag;
		}

		static nint n_GetRequestTag (nint jnienv, nint native__this)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the override's C# string into a new Java string that Java owns; null becomes a
			// Java null.
			return JNIEnv.NewString (__this.RequestTag);
		}
		#pragma warning restore 0169

		public virtual unsafe string? RequestTag {
			[global::Android.Runtime.RegisterAttribute ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler")]
			get {
				const string __id = "getRequestTag.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the characters into a C# string and, under
					// TransferLocalRef, frees the Java reference; a Java null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Nonvirtual and without a connector: C# cannot override it, and the Java method of this
		/// class is called directly.
		/// </summary>
		public unsafe string? RequestTagHeader {
			[global::Android.Runtime.RegisterAttribute ("getRequestTagHeader", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRequestTagHeader.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='addChildEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
		[global::Android.Runtime.RegisterAttribute ("addChildEvent", "(Lcom/prisatix/android/agent/CustomSegment;)V", "")]
		public unsafe void AddChildEvent (global::Prisatix.MAUI.Binding.Android.CustomSegment? childEvent)
		{
			const string __id = "addChildEvent.(Lcom/prisatix/android/agent/CustomSegment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument wraps the peer's Java reference, or a null reference when
				// childEvent is null.
				__args [0] = new JniArgumentValue (childEvent);
				// Nonvirtual, so a Java subclass's addChildEvent is bypassed when called from
				// here.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps childEvent alive until Java returns, so its reference in __args stays
				// valid.
				global::System.GC.KeepAlive (childEvent);
			}
		}

		static Delegate? cb_adoptOrphans;
#pragma warning disable 0169
		/// <summary>
		/// The handler and callback carry Obsolete to match the deprecated AdoptOrphans they
		/// connect to.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetAdoptOrphansHandler ()
		{
			if (cb_adoptOrphans is null)
				cb_adoptOrphans = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AdoptOrphans);
			return cb_adoptOrphans;
		}

		[global::System.Obsolete]
		static void n_AdoptOrphans (nint jnienv, nint native__this)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's adoptOrphans call to the C# override, with no arguments or result.
			__this.AdoptOrphans ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='adoptOrphans' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.RegisterAttribute ("adoptOrphans", "()V", "GetAdoptOrphansHandler")]
		protected virtual unsafe void AdoptOrphans ()
		{
			const string __id = "adoptOrphans.()V";
			try {
				// A null argument pointer is passed because the signature "()V" takes no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			try {
				// Called nonvirtually, so only this class's Java cancel runs; C# cannot override
				// it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='createAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.DTXAction']]"
		[global::Android.Runtime.RegisterAttribute ("createAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/DTXAction;)Lcom/prisatix/android/agent/DTXAction;", "")]
		protected static unsafe global::Prisatix.MAUI.Binding.Android.IDTXAction? CreateAction (string actionName, global::Prisatix.MAUI.Binding.Android.IDTXAction? pAction)
		{
			// Static: it goes through StaticMethods on the class, so it needs no instance and no
			// handle of its own.
			const string __id = "createAction.(Ljava/lang/String;Lcom/prisatix/android/agent/DTXAction;)Lcom/prisatix/android/agent/DTXAction;";
			// Created before the try block, so the finally below always has a valid reference or
			// zero to delete.
			nint native_actionName = JNIEnv.NewString (actionName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_actionName);
				// The cast to Java.Lang.Object is needed to reach Handle on an interface
				// reference, and it throws if the pAction instance does not derive from
				// Java.Lang.Object.
				__args [1] = new JniArgumentValue ((pAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pAction).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// For an interface type, GetObject returns the existing peer or a wrapper that
				// implements IDTXAction over the Java object; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IDTXAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_actionName);
				// Keeps pAction alive until the static call returns.
				global::System.GC.KeepAlive (pAction);
			}
		}

		static Delegate? cb_discardAction;
#pragma warning disable 0169
		static Delegate GetDiscardActionHandler ()
		{
			if (cb_discardAction is null)
				cb_discardAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DiscardAction);
			return cb_discardAction;
		}

		static void n_DiscardAction (nint jnienv, nint native__this)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's discardAction on a managed subclass ends up in the C# override here.
			__this.DiscardAction ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='discardAction' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("discardAction", "()V", "GetDiscardActionHandler")]
		public virtual unsafe void DiscardAction ()
		{
			const string __id = "discardAction.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_leaveAction;
#pragma warning disable 0169
		static Delegate GetLeaveActionHandler ()
		{
			if (cb_leaveAction is null)
				cb_leaveAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LeaveAction);
			return cb_leaveAction;
		}

		static void n_LeaveAction (nint jnienv, nint native__this)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the parameterless Java call to the C# override.
			__this.LeaveAction ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='leaveAction' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("leaveAction", "()V", "GetLeaveActionHandler")]
		public virtual unsafe void LeaveAction ()
		{
			const string __id = "leaveAction.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The _Z suffix keeps this cache apart from that of the parameterless leaveAction; the two
		/// overloads differ only in their JNI signature.
		/// </summary>
		static Delegate? cb_leaveAction_Z;
#pragma warning disable 0169
		static Delegate GetLeaveAction_ZHandler ()
		{
			// The delegate type _JniMarshal_PPZ_V takes environment, this and one boolean, and
			// returns nothing.
			if (cb_leaveAction_Z is null)
				cb_leaveAction_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_LeaveAction_Z);
			return cb_leaveAction_Z;
		}

		static void n_LeaveAction_Z (nint jnienv, nint native__this, bool shouldStoreAction)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool arrives already converted to a C# bool and is passed on unchanged.
			__this.LeaveAction (shouldStoreAction);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='leaveAction' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("leaveAction", "(Z)V", "GetLeaveAction_ZHandler")]
		protected virtual unsafe void LeaveAction (bool shouldStoreAction)
		{
			// Only the "(Z)V" part separates this key from "leaveAction.()V"; a wrong descriptor
			// would make the method lookup fail.
			const string __id = "leaveAction.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Booleans are passed by value, so there is nothing to release in finally.
				__args [0] = new JniArgumentValue (shouldStoreAction);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_leaveInnerActions_Z;
#pragma warning disable 0169
		static Delegate GetLeaveInnerActions_ZHandler ()
		{
			if (cb_leaveInnerActions_Z is null)
				cb_leaveInnerActions_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_LeaveInnerActions_Z);
			return cb_leaveInnerActions_Z;
		}

		/// <summary>
		/// Java's leaveInnerActions(boolean) on a managed subclass is routed to the C# override
		/// through here.
		/// </summary>
		static void n_LeaveInnerActions_Z (nint jnienv, nint native__this, bool shouldStoreAction)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LeaveInnerActions (shouldStoreAction);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='leaveInnerActions' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("leaveInnerActions", "(Z)V", "GetLeaveInnerActions_ZHandler")]
		protected virtual unsafe void LeaveInnerActions (bool shouldStoreAction)
		{
			const string __id = "leaveInnerActions.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shouldStoreAction);
				// Virtual dispatch, following the same rule for exact instances and subclasses as
				// the other virtual members.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The field name includes the parameter descriptor so that each overload gets its own
		/// distinct cache.
		/// </summary>
		static Delegate? cb_notifyChildAdded_Lcom_prisatix_android_agent_CustomSegment_;
#pragma warning disable 0169
		static Delegate GetNotifyChildAdded_Lcom_prisatix_android_agent_CustomSegment_Handler ()
		{
			if (cb_notifyChildAdded_Lcom_prisatix_android_agent_CustomSegment_ is null)
				cb_notifyChildAdded_Lcom_prisatix_android_agent_CustomSegment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NotifyChildAdded_Lcom_prisatix_android_agent_CustomSegment_);
			return cb_notifyChildAdded_Lcom_prisatix_android_agent_CustomSegment_;
		}

		/// <summary>
		/// native_childEvent is the Java CustomSegment argument, still owned by the JNI frame.
		/// </summary>
		static void n_NotifyChildAdded_Lcom_prisatix_android_agent_CustomSegment_ (nint jnienv, nint native__this, nint native_childEvent)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed with DoNotTransfer; a null Java argument gives a null childEvent.
			global::Prisatix.MAUI.Binding.Android.CustomSegment? childEvent = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.CustomSegment> (native_childEvent, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildAdded (childEvent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='notifyChildAdded' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
		[global::Android.Runtime.RegisterAttribute ("notifyChildAdded", "(Lcom/prisatix/android/agent/CustomSegment;)V", "GetNotifyChildAdded_Lcom_prisatix_android_agent_CustomSegment_Handler")]
		protected virtual unsafe void NotifyChildAdded (global::Prisatix.MAUI.Binding.Android.CustomSegment? childEvent)
		{
			const string __id = "notifyChildAdded.(Lcom/prisatix/android/agent/CustomSegment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The child's Java reference, or a null reference when childEvent is null, goes to
				// Java.
				__args [0] = new JniArgumentValue (childEvent);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps childEvent alive so that its reference stays valid until Java returns.
				global::System.GC.KeepAlive (childEvent);
			}
		}

		static Delegate? cb_removeChildEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveChildEvent_Ljava_lang_String_Handler ()
		{
			if (cb_removeChildEvent_Ljava_lang_String_ is null)
				cb_removeChildEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChildEvent_Ljava_lang_String_);
			return cb_removeChildEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the child name as a Java string reference borrowed from the caller.
		/// </summary>
		static void n_RemoveChildEvent_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_childName)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a C# string without freeing the reference, which the JNI
			// frame still owns; a Java null gives null.
			string? childName = JNIEnv.GetString (native_childName, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChildEvent (childName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='removeChildEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("removeChildEvent", "(Ljava/lang/String;)V", "GetRemoveChildEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveChildEvent (string? childName)
		{
			const string __id = "removeChildEvent.(Ljava/lang/String;)V";
			// The C# name becomes a local Java string, or zero for null; it is deleted in finally.
			nint native_childName = JNIEnv.NewString (childName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_childName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_childName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("reportError", "(Ljava/lang/String;I)V", "")]
		public unsafe void ReportError (string? errorName, int errorCode)
		{
			// Two reportError overloads exist; C# overload resolution picks one from the second
			// argument's static type, and each maps to its own JNI key.
			const string __id = "reportError.(Ljava/lang/String;I)V";
			nint native_errorName = JNIEnv.NewString (errorName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_errorName);
				__args [1] = new JniArgumentValue (errorCode);
				// Nonvirtual, so the Java reportError of this class runs even on a Java subclass.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.RegisterAttribute ("reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe void ReportError (string? errorName, global::Java.Lang.Throwable? throwable)
		{
			const string __id = "reportError.(Ljava/lang/String;Ljava/lang/Throwable;)V";
			nint native_errorName = JNIEnv.NewString (errorName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_errorName);
				// The Throwable's own reference is passed, or a null reference; it is not deleted
				// here because the peer owns it.
				__args [1] = new JniArgumentValue (throwable);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorName);
				// Keeps the throwable peer alive until the Java call has finished.
				global::System.GC.KeepAlive (throwable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='reportEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("reportEvent", "(Ljava/lang/String;)V", "")]
		public unsafe void ReportEvent (string? eventName)
		{
			const string __id = "reportEvent.(Ljava/lang/String;)V";
			nint native_eventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				// Only the event name crosses over; the string reference is cleaned up in finally.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.RegisterAttribute ("reportValue", "(Ljava/lang/String;D)V", "")]
		public unsafe void ReportValue (string? valueName, double value)
		{
			// The four ReportValue overloads map to D, I, String and J. For example,
			// ReportValue("n", 5) picks the int overload "(Ljava/lang/String;I)V", 5L picks J and
			// 5.0 picks D.
			const string __id = "reportValue.(Ljava/lang/String;D)V";
			nint native_valueName = JNIEnv.NewString (valueName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_valueName);
				// The double is copied into the argument slot by value.
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_valueName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("reportValue", "(Ljava/lang/String;I)V", "")]
		public unsafe void ReportValue (string? valueName, int value)
		{
			const string __id = "reportValue.(Ljava/lang/String;I)V";
			nint native_valueName = JNIEnv.NewString (valueName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_valueName);
				// The int is passed by value, so only the name reference needs deleting.
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_valueName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void ReportValue (string? valueName, string? value)
		{
			const string __id = "reportValue.(Ljava/lang/String;Ljava/lang/String;)V";
			nint native_valueName = JNIEnv.NewString (valueName);
			// Both strings are created before the try block, so each is deleted in finally even if
			// the call throws.
			nint native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_valueName);
				__args [1] = new JniArgumentValue (native_value);
				// Each null string becomes a Java null independently of the other.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_valueName);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.RegisterAttribute ("reportValue", "(Ljava/lang/String;J)V", "")]
		public unsafe void ReportValue (string? valueName, long value)
		{
			const string __id = "reportValue.(Ljava/lang/String;J)V";
			nint native_valueName = JNIEnv.NewString (valueName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_valueName);
				// The long is passed as a 64-bit value, matching J in the signature.
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_valueName);
			}
		}

		static Delegate? cb_tagRequest;
#pragma warning disable 0169
		static Delegate GetTagRequestHandler ()
		{
			// This cache serves the parameterless tagRequest that returns a string; the
			// HttpURLConnection overload has its own cache.
			if (cb_tagRequest is null)
				cb_tagRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TagRequest);
			return cb_tagRequest;
		}

		static nint n_TagRequest (nint jnienv, nint native__this)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's string to Java as a new Java string, or a Java null.
			return JNIEnv.NewString (__this.TagRequest ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='tagRequest' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("tagRequest", "()Ljava/lang/String;", "GetTagRequestHandler")]
		public virtual unsafe string? TagRequest ()
		{
			const string __id = "tagRequest.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java string and releases the local reference; a Java null
				// gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This cache belongs to the overload that takes a connection and returns nothing, which is
		/// distinct from the string-returning tagRequest.
		/// </summary>
		static Delegate? cb_tagRequest_Ljava_net_HttpURLConnection_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetTagRequest_Ljava_net_HttpURLConnection_Handler ()
		{
			if (cb_tagRequest_Ljava_net_HttpURLConnection_ is null)
				cb_tagRequest_Ljava_net_HttpURLConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TagRequest_Ljava_net_HttpURLConnection_);
			return cb_tagRequest_Ljava_net_HttpURLConnection_;
		}

		[global::System.Obsolete]
		static void n_TagRequest_Ljava_net_HttpURLConnection_ (nint jnienv, nint native__this, nint native_conn)
		{
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed with DoNotTransfer; a null Java argument gives a null conn.
			global::Java.Net.HttpURLConnection? conn = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_conn, JniHandleOwnership.DoNotTransfer);
			__this.TagRequest (conn);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXActionImpl']/method[@name='tagRequest' and count(parameter)=1 and parameter[1][@type='java.net.HttpURLConnection']]"
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.RegisterAttribute ("tagRequest", "(Ljava/net/HttpURLConnection;)V", "GetTagRequest_Ljava_net_HttpURLConnection_Handler")]
		public virtual unsafe void TagRequest (global::Java.Net.HttpURLConnection? conn)
		{
			const string __id = "tagRequest.(Ljava/net/HttpURLConnection;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The connection's Java reference, or a null reference, is the only argument
				// passed.
				__args [0] = new JniArgumentValue (conn);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps conn alive until the virtual Java call has returned.
				global::System.GC.KeepAlive (conn);
			}
		}

	}
}
