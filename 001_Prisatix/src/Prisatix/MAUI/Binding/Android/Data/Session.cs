/*
 * Exposes a Java session object to .NET so managed code can read its fields, call its methods and
 * start or look up sessions through static calls. Every member goes through the one static
 * _members table, which finds Java fields and methods by "name.signature" keys. Field-backed
 * properties read and write Java instance fields directly. Method-backed members call Java virtual
 * methods. For overridable members, static n_* callbacks and lazily cached delegates let Java call
 * back into a managed subclass's override. Managed objects passed to Java are kept alive with
 * GC.KeepAlive until each call returns, because only their raw handles are handed over.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Prisatix.MAUI.Binding.Android.Data {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for this type, since the Java class already exists and is only
	/// being wrapped.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/data/Session", DoNotGenerateAcw=true)]
	public class Session : global::Java.Lang.Object {
		
		
		/// <summary>
		/// Reads and writes the Java int field "multiplicity" directly, so any Java getter or
		/// setter logic is skipped. The ".I" suffix is the JNI type code for int; the key must
		/// match the Java field's declared type, or the field lookup fails at runtime.
		/// </summary>
		[global::Android.Runtime.Register ("multiplicity")]
		public int Multiplicity {
			get {
				return _members.InstanceFields.GetInt32Value ("multiplicity.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("multiplicity.I", this, value);
			}
		}

		/// <summary>
		/// One table shared by all instances, holding the Java class and the field and method IDs
		/// looked up by the keys below. Its class name must match the Register attribute above, or
		/// every member lookup targets the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/data/Session", typeof (Session));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table, for other binding
		/// code that needs the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the Java.Lang.Object base class use this type's member table. It is hidden from the
		/// debugger and from IntelliSense because it is plumbing, not API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding stands for. The runtime uses these to decide how calls from instances of managed
		/// subclasses are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists instead of creating one.
		/// transfer states whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java session through the four-argument Java constructor. The base call
		/// starts with no handle; the handle is attached further down once the Java object exists.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JLjava/util/Random;Lcom/prisatix/android/agent/conf/PrivacyRules;Lcom/prisatix/android/agent/conf/RageTapConfiguration;)V", "")]
		public unsafe Session (long sessionStartTime, global::Java.Util.Random? random, global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules? privacyRules, global::Prisatix.MAUI.Binding.Android.Conf.RageTapConfiguration? rageTapConfiguration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(JLjava/util/Random;Lcom/prisatix/android/agent/conf/PrivacyRules;Lcom/prisatix/android/agent/conf/RageTapConfiguration;)V";

			// If a Java peer is already attached, construction stops here, so a second Java object
			// is never created for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are placed in the order of the JNI signature: long, Random,
				// PrivacyRules, RageTapConfiguration. A null managed argument is passed as
				// IntPtr.Zero, which Java receives as null.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (sessionStartTime);
				__args [1] = new JniArgumentValue ((random is null) ? IntPtr.Zero : ((global::Java.Lang.Object) random).Handle);
				__args [2] = new JniArgumentValue ((privacyRules is null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyRules).Handle);
				__args [3] = new JniArgumentValue ((rageTapConfiguration is null) ? IntPtr.Zero : ((global::Java.Lang.Object) rageTapConfiguration).Handle);
				// The runtime type is passed so that a managed subclass gets a matching Java
				// object. SetHandle must come between StartCreateInstance and
				// FinishCreateInstance, so the managed peer is already registered if the Java
				// constructor runs in the finish step and calls back into it. TransferLocalRef
				// makes this wrapper own the returned reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers from being collected, and their Java references
				// released, while only their raw handles are in use. The finally block ensures
				// this happens even if construction throws.
				global::System.GC.KeepAlive (random);
				global::System.GC.KeepAlive (privacyRules);
				global::System.GC.KeepAlive (rageTapConfiguration);
			}
		}

		/// <summary>
		/// Cached JNI callback delegate for the getter. It stays null until the handler method
		/// below is first asked for it.
		/// </summary>
		static Delegate? cb_isGrailEventsShouldBeCaptured;

		/// <summary>
		/// Entry point when Java calls isGrailEventsShouldBeCaptured on an object backed by a
		/// managed subclass. It finds the managed peer for native__this without taking ownership of
		/// that reference, then reads the virtual property so any override runs.
		/// </summary>
		static bool n_IsGrailEventsShouldBeCaptured (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GrailEventsShouldBeCaptured;
		}
		
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. It builds the
		/// marshalling delegate (two pointer arguments, boolean return) on first use and returns
		/// the cached one afterwards.
		/// </summary>
		static Delegate GetIsGrailEventsShouldBeCapturedHandler ()
		{
			if (cb_isGrailEventsShouldBeCaptured == null)
				cb_isGrailEventsShouldBeCaptured = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGrailEventsShouldBeCaptured);
			return cb_isGrailEventsShouldBeCaptured;
		}
		
		static Delegate? cb_setGrailEventsShouldBeCaptured_Z;

		/// <summary>
		/// Java-to-managed path for the setter. It resolves the peer without owning the reference
		/// and assigns through the virtual property so an override sees the value.
		/// </summary>
		static void n_SetGrailEventsShouldBeCaptured_Z (nint jnienv, nint native__this, bool grailEventsShouldBeCaptured)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GrailEventsShouldBeCaptured = grailEventsShouldBeCaptured;
		}
		
		/// <summary>
		/// Builds and caches the setter's callback delegate, whose shape is two pointer arguments
		/// plus a boolean, with no return value.
		/// </summary>
		static Delegate GetSetGrailEventsShouldBeCaptured_ZHandler ()
		{
			if (cb_setGrailEventsShouldBeCaptured_Z == null)
				cb_setGrailEventsShouldBeCaptured_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetGrailEventsShouldBeCaptured_Z);
			return cb_setGrailEventsShouldBeCaptured_Z;
		}
		
		/// <summary>
		/// Both accessors call the Java methods virtually, so an override in a Java subclass takes
		/// effect. The getter passes null for its argument list because the method takes no
		/// parameters.
		/// </summary>
		public virtual unsafe bool GrailEventsShouldBeCaptured {
			[global::Android.Runtime.Register ("isGrailEventsShouldBeCaptured", "()Z", "GetIsGrailEventsShouldBeCapturedHandler")]
			get {
				const string __id = "isGrailEventsShouldBeCaptured.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setGrailEventsShouldBeCaptured", "(Z)V", "GetSetGrailEventsShouldBeCaptured_ZHandler")]
			set {
				const string __id = "setGrailEventsShouldBeCaptured.(Z)V";
				// The single boolean value is marshalled into a one-slot stack buffer matching the
				// "(Z)V" signature.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			
		}

		static Delegate? cb_isActive;

		/// <summary>
		/// Callback for isActive. Like the other n_* methods, it wraps this without taking
		/// ownership and returns the property value to Java.
		/// </summary>
		static bool n_IsActive (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsActive;
		}
		
		/// <summary>
		/// Builds the isActive callback delegate once and reuses it on every later call.
		/// </summary>
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive == null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
			return cb_isActive;
		}
		
		/// <summary>
		/// Read-only: only a Java getter is bound, so there is no setter or set-callback for this
		/// property.
		/// </summary>
		public virtual unsafe bool IsActive {
			[global::Android.Runtime.Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				const string __id = "isActive.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			
		}

		static Delegate? cb_isConfigurationApplied;

		/// <summary>
		/// Callback for isConfigurationApplied. It defers to the virtual property so a managed
		/// override answers Java.
		/// </summary>
		static bool n_IsConfigurationApplied (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConfigurationApplied;
		}
		
		static Delegate GetIsConfigurationAppliedHandler ()
		{
			if (cb_isConfigurationApplied == null)
				cb_isConfigurationApplied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConfigurationApplied);
			return cb_isConfigurationApplied;
		}
		
		/// <summary>
		/// Read-only property backed by a virtual call to the no-argument Java method
		/// isConfigurationApplied.
		/// </summary>
		public virtual unsafe bool IsConfigurationApplied {
			[global::Android.Runtime.Register ("isConfigurationApplied", "()Z", "GetIsConfigurationAppliedHandler")]
			get {
				const string __id = "isConfigurationApplied.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			
		}

		static Delegate? cb_isSelfMonitoringLimitReached;

		/// <summary>
		/// Callback for isSelfMonitoringLimitReached, following the same wrap-then-read pattern as
		/// the other boolean getters.
		/// </summary>
		static bool n_IsSelfMonitoringLimitReached (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSelfMonitoringLimitReached;
		}
		
		static Delegate GetIsSelfMonitoringLimitReachedHandler ()
		{
			if (cb_isSelfMonitoringLimitReached == null)
				cb_isSelfMonitoringLimitReached = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelfMonitoringLimitReached);
			return cb_isSelfMonitoringLimitReached;
		}
		
		/// <summary>
		/// Read-only property that calls Java isSelfMonitoringLimitReached.
		/// </summary>
		public virtual unsafe bool IsSelfMonitoringLimitReached {
			[global::Android.Runtime.Register ("isSelfMonitoringLimitReached", "()Z", "GetIsSelfMonitoringLimitReachedHandler")]
			get {
				const string __id = "isSelfMonitoringLimitReached.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			
		}

		/// <summary>
		/// Direct access to the Java int field "sequenceNumber". Like Multiplicity, it skips any
		/// Java accessor.
		/// </summary>
		[global::Android.Runtime.Register ("sequenceNumber")]
		public int SequenceNumber {
			get {
				return _members.InstanceFields.GetInt32Value ("sequenceNumber.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("sequenceNumber.I", this, value);
			}
		}

		/// <summary>
		/// Direct access to the Java long field "sessionId". The ".J" suffix is the JNI code for
		/// long, matching GetInt64Value.
		/// </summary>
		[global::Android.Runtime.Register ("sessionId")]
		public long SessionId {
			get {
				return _members.InstanceFields.GetInt64Value ("sessionId.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("sessionId.J", this, value);
			}
		}

		/// <summary>
		/// Direct access to the Java String field "srBasicParam". Strings go through object
		/// references rather than a primitive read.
		/// </summary>
		[global::Android.Runtime.Register ("srBasicParam")]
		public string SrBasicParam {
			get {
				const string __id = "srBasicParam.Ljava/lang/String;";
				// The field value comes back as a local reference. TransferLocalRef lets GetString
				// free it after copying the text. A Java null field is returned as null despite
				// the non-nullable declared type.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "srBasicParam.Ljava/lang/String;";
				// A new Java string local reference is created for the value. It is deleted in the
				// finally block, so it is released even if the field write throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getPrivacyRules;

		/// <summary>
		/// Hands the managed PrivacyRules back to Java as a new local JNI handle, which Java then
		/// owns as a return value.
		/// </summary>
		static nint n_GetPrivacyRules (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PrivacyRules);
		}
		
		/// <summary>
		/// Builds the callback delegate once; its shape is two pointer arguments returning an
		/// object reference.
		/// </summary>
		static Delegate GetGetPrivacyRulesHandler ()
		{
			if (cb_getPrivacyRules == null)
				cb_getPrivacyRules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivacyRules);
			return cb_getPrivacyRules;
		}
		
		/// <summary>
		/// Calls Java getPrivacyRules and wraps the returned reference, taking ownership of the
		/// local reference.
		/// </summary>
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules PrivacyRules {
			[global::Android.Runtime.Register ("getPrivacyRules", "()Lcom/prisatix/android/agent/conf/PrivacyRules;", "GetGetPrivacyRulesHandler")]
			get {
				const string __id = "getPrivacyRules.()Lcom/prisatix/android/agent/conf/PrivacyRules;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getRageTapConfiguration;

		/// <summary>
		/// Returns a managed override's RageTapConfiguration to Java as a new local handle.
		/// </summary>
		static nint n_GetRageTapConfiguration (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RageTapConfiguration);
		}
		
		static Delegate GetGetRageTapConfigurationHandler ()
		{
			if (cb_getRageTapConfiguration == null)
				cb_getRageTapConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRageTapConfiguration);
			return cb_getRageTapConfiguration;
		}
		
		/// <summary>
		/// Virtual call to Java getRageTapConfiguration. The result is wrapped with ownership of
		/// the local reference passed to the wrapper.
		/// </summary>
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.RageTapConfiguration RageTapConfiguration {
			[global::Android.Runtime.Register ("getRageTapConfiguration", "()Lcom/prisatix/android/agent/conf/RageTapConfiguration;", "GetGetRageTapConfigurationHandler")]
			get {
				const string __id = "getRageTapConfiguration.()Lcom/prisatix/android/agent/conf/RageTapConfiguration;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.RageTapConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getRunningTime;

		/// <summary>
		/// Callback returning RunningTime as a JNI long to Java.
		/// </summary>
		static long n_GetRunningTime (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RunningTime;
		}
		
		static Delegate GetGetRunningTimeHandler ()
		{
			if (cb_getRunningTime == null)
				cb_getRunningTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRunningTime);
			return cb_getRunningTime;
		}
		
		/// <summary>
		/// Read-only long from Java getRunningTime. No reference handling is needed because the
		/// result is a primitive.
		/// </summary>
		public virtual unsafe long RunningTime {
			[global::Android.Runtime.Register ("getRunningTime", "()J", "GetGetRunningTimeHandler")]
			get {
				const string __id = "getRunningTime.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getSessionStartTime;

		/// <summary>
		/// Callback returning SessionStartTime to Java.
		/// </summary>
		static long n_GetSessionStartTime (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionStartTime;
		}
		
		static Delegate GetGetSessionStartTimeHandler ()
		{
			if (cb_getSessionStartTime == null)
				cb_getSessionStartTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSessionStartTime);
			return cb_getSessionStartTime;
		}
		
		/// <summary>
		/// Read-only long from Java getSessionStartTime, read through a virtual call.
		/// </summary>
		public virtual unsafe long SessionStartTime {
			[global::Android.Runtime.Register ("getSessionStartTime", "()J", "GetGetSessionStartTimeHandler")]
			get {
				const string __id = "getSessionStartTime.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getUserTag;

		/// <summary>
		/// Converts the managed UserTag to a new Java string local reference for Java to receive as
		/// the return value.
		/// </summary>
		static nint n_GetUserTag (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UserTag);
		}
		
		static Delegate GetGetUserTagHandler ()
		{
			if (cb_getUserTag == null)
				cb_getUserTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserTag);
			return cb_getUserTag;
		}
		
		static Delegate? cb_setUserTag_Ljava_lang_String_;

		/// <summary>
		/// The Java argument is read with DoNotTransfer because the caller still owns that
		/// reference. Only a managed copy of the text is kept.
		/// </summary>
		static void n_SetUserTag_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_userTag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var userTag = JNIEnv.GetString (native_userTag, JniHandleOwnership.DoNotTransfer)!;
			__this.UserTag = userTag;
		}
		
		static Delegate GetSetUserTag_Ljava_lang_String_Handler ()
		{
			if (cb_setUserTag_Ljava_lang_String_ == null)
				cb_setUserTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserTag_Ljava_lang_String_);
			return cb_setUserTag_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Both accessors call the Java getter and setter rather than a field, so a managed
		/// override of UserTag is reached through the callbacks above.
		/// </summary>
		public virtual unsafe string UserTag {
			[global::Android.Runtime.Register ("getUserTag", "()Ljava/lang/String;", "GetGetUserTagHandler")]
			get {
				const string __id = "getUserTag.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setUserTag", "(Ljava/lang/String;)V", "GetSetUserTag_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUserTag.(Ljava/lang/String;)V";
				// A temporary Java string is created for the argument and released in the finally
				// block after the call, so repeated sets do not build up local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java long field "visitorId".
		/// </summary>
		[global::Android.Runtime.Register ("visitorId")]
		public long VisitorId {
			get {
				return _members.InstanceFields.GetInt64Value ("visitorId.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("visitorId.J", this, value);
			}
		}

		static Delegate? cb_addSelfMonitoringEvent;

		/// <summary>
		/// Callback for addSelfMonitoringEvent, letting a managed override run when Java calls the
		/// method.
		/// </summary>
		static void n_AddSelfMonitoringEvent (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddSelfMonitoringEvent ();
		}
		
		static Delegate GetAddSelfMonitoringEventHandler ()
		{
			if (cb_addSelfMonitoringEvent == null)
				cb_addSelfMonitoringEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AddSelfMonitoringEvent);
			return cb_addSelfMonitoringEvent;
		}
		
		/// <summary>
		/// Virtual call with no arguments and no result. Any effect happens entirely on the Java
		/// side.
		/// </summary>
		[global::Android.Runtime.Register ("addSelfMonitoringEvent", "()V", "GetAddSelfMonitoringEventHandler")]
		public virtual unsafe void AddSelfMonitoringEvent ()
		{
			const string __id = "addSelfMonitoringEvent.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Static Java call. Static methods cannot be overridden, so the third Register argument is
		/// empty and there is no callback pair. The nullable result comes from wrapping whatever
		/// reference Java returns, with the wrapper owning it.
		/// </summary>
		[global::Android.Runtime.Register ("currentSession", "()Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.Data.Session? CurrentSession ()
		{
			const string __id = "currentSession.()Lcom/prisatix/android/agent/data/Session;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static Java call that passes the mandatory flag.
		/// </summary>
		[global::Android.Runtime.Register ("determineActiveSession", "(Z)Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.Data.Session? DetermineActiveSession (bool mandatory)
		{
			const string __id = "determineActiveSession.(Z)Lcom/prisatix/android/agent/data/Session;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mandatory);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Overload resolved by its JNI signature "(ZJ)". It passes the caller's timestamp as well
		/// as the flag, so the two overloads reach different Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("determineActiveSession", "(ZJ)Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.Data.Session? DetermineActiveSession (bool mandatory, long currentTimestamp)
		{
			const string __id = "determineActiveSession.(ZJ)Lcom/prisatix/android/agent/data/Session;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (mandatory);
			__args [1] = new JniArgumentValue (currentTimestamp);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static Java call taking no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("determineActiveSessionForInternalEvent", "()Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.Data.Session? DetermineActiveSessionForInternalEvent ()
		{
			const string __id = "determineActiveSessionForInternalEvent.()Lcom/prisatix/android/agent/data/Session;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_handleTrafficLimitation_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
#pragma warning disable 0169
		static Delegate GetHandleTrafficLimitation_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler ()
		{
			if (cb_handleTrafficLimitation_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == null)
				cb_handleTrafficLimitation_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleTrafficLimitation_Lcom_prisatix_android_agent_conf_ServerConfiguration_);
			return cb_handleTrafficLimitation_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		}

		/// <summary>
		/// Wraps both the target object and the ServerConfiguration argument without taking
		/// ownership, because Java owns both references during the callback.
		/// </summary>
		static void n_HandleTrafficLimitation_Lcom_prisatix_android_agent_conf_ServerConfiguration_ (nint jnienv, nint native__this, nint native_serverConfiguration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var serverConfiguration = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration> (native_serverConfiguration, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleTrafficLimitation (serverConfiguration);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Virtual call passing the configuration handle, or Java null when the argument is null.
		/// The argument is kept alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("handleTrafficLimitation", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetHandleTrafficLimitation_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler")]
		public virtual unsafe void HandleTrafficLimitation (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? serverConfiguration)
		{
			const string __id = "handleTrafficLimitation.(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((serverConfiguration is null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverConfiguration).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (serverConfiguration);
			}
		}

		static Delegate? cb_internalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_;
#pragma warning disable 0169
		/// <summary>
		/// The Obsolete attribute on this handler and on the callback below stops warnings from
		/// their references to the obsolete InternalSetPrivacyRules.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetInternalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_Handler ()
		{
			if (cb_internalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_ == null)
				cb_internalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InternalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_);
			return cb_internalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_;
		}

		[global::System.Obsolete]
		static void n_InternalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_ (nint jnienv, nint native__this, nint native_privacyRules)
		{
			// Resolves the managed peer and argument without ownership, then calls the obsolete
			// virtual method so an override still runs.
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var privacyRules = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules> (native_privacyRules, JniHandleOwnership.DoNotTransfer)!;
			__this.InternalSetPrivacyRules (privacyRules);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Marked obsolete on the managed side, but it still calls Java internalSetPrivacyRules
		/// virtually with the given rules, or with null.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("internalSetPrivacyRules", "(Lcom/prisatix/android/agent/conf/PrivacyRules;)V", "GetInternalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_Handler")]
		public virtual unsafe void InternalSetPrivacyRules (global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules? privacyRules)
		{
			const string __id = "internalSetPrivacyRules.(Lcom/prisatix/android/agent/conf/PrivacyRules;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((privacyRules is null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyRules).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (privacyRules);
			}
		}

		/// <summary>
		/// This overload and the two below map to three Java startNewSession overloads
		/// distinguished only by their JNI signatures. This one returns the Java result wrapped as
		/// a Session, which may be null.
		/// </summary>
		[global::Android.Runtime.Register ("startNewSession", "(Lcom/prisatix/android/agent/conf/PrivacyRules;)Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.Data.Session? StartNewSession (global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules? privacyRules)
		{
		try {
			const string __id = "startNewSession.(Lcom/prisatix/android/agent/conf/PrivacyRules;)Lcom/prisatix/android/agent/data/Session;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((privacyRules is null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyRules).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (privacyRules);
		}
		}

		/// <summary>
		/// This overload calls the Java void variant, so it returns nothing to the caller. The flag
		/// is passed after the privacy rules, matching the "(...;Z)V" signature.
		/// </summary>
		[global::Android.Runtime.Register ("startNewSession", "(Lcom/prisatix/android/agent/conf/PrivacyRules;Z)V", "")]
		public static unsafe void StartNewSession (global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules? privacyRules, bool is3GenShouldBeCaptured)
		{
		try {
			const string __id = "startNewSession.(Lcom/prisatix/android/agent/conf/PrivacyRules;Z)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((privacyRules is null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyRules).Handle);
			__args [1] = new JniArgumentValue (is3GenShouldBeCaptured);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (privacyRules);
		}
		}

		/// <summary>
		/// Passes an explicit start time as a JNI long and returns the wrapped Java result.
		/// </summary>
		[global::Android.Runtime.Register ("startNewSession", "(Lcom/prisatix/android/agent/conf/PrivacyRules;J)Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.Data.Session? StartNewSession (global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules? privacyRules, long sessionStartTime)
		{
		try {
			const string __id = "startNewSession.(Lcom/prisatix/android/agent/conf/PrivacyRules;J)Lcom/prisatix/android/agent/data/Session;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((privacyRules is null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyRules).Handle);
			__args [1] = new JniArgumentValue (sessionStartTime);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (privacyRules);
		}
		}

		/// <summary>
		/// Static Java call with the same argument handling as StartNewSession; it returns the
		/// wrapped Java result, which may be null.
		/// </summary>
		[global::Android.Runtime.Register ("startNewSessionIfNeeded", "(Lcom/prisatix/android/agent/conf/PrivacyRules;)Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.Data.Session? StartNewSessionIfNeeded (global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules? privacyRules)
		{
		try {
			const string __id = "startNewSessionIfNeeded.(Lcom/prisatix/android/agent/conf/PrivacyRules;)Lcom/prisatix/android/agent/data/Session;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((privacyRules is null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyRules).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (privacyRules);
		}
		}

		/// <summary>
		/// Void variant taking the flag. Like the void StartNewSession, it returns nothing to the
		/// caller.
		/// </summary>
		[global::Android.Runtime.Register ("startNewSessionIfNeeded", "(Lcom/prisatix/android/agent/conf/PrivacyRules;Z)V", "")]
		public static unsafe void StartNewSessionIfNeeded (global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules? privacyRules, bool is3GenShouldBeCaptured)
		{
		try {
			const string __id = "startNewSessionIfNeeded.(Lcom/prisatix/android/agent/conf/PrivacyRules;Z)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((privacyRules is null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyRules).Handle);
			__args [1] = new JniArgumentValue (is3GenShouldBeCaptured);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (privacyRules);
		}
		}

		static Delegate? cb_updateLastInteractionTime_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the callback delegate for updateLastInteractionTime, whose shape is
		/// two pointers plus a long with no return value.
		/// </summary>
		static Delegate GetUpdateLastInteractionTime_JHandler ()
		{
			if (cb_updateLastInteractionTime_J == null)
				cb_updateLastInteractionTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_UpdateLastInteractionTime_J);
			return cb_updateLastInteractionTime_J;
		}

		/// <summary>
		/// Lets Java reach a managed override of UpdateLastInteractionTime, passing the long time
		/// through unchanged.
		/// </summary>
		static void n_UpdateLastInteractionTime_J (nint jnienv, nint native__this, long time)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateLastInteractionTime (time);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Virtual call passing time as a JNI long. It has no result and no references to release.
		/// </summary>
		[global::Android.Runtime.Register ("updateLastInteractionTime", "(J)V", "GetUpdateLastInteractionTime_JHandler")]
		public virtual unsafe void UpdateLastInteractionTime (long time)
		{
			const string __id = "updateLastInteractionTime.(J)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (time);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
