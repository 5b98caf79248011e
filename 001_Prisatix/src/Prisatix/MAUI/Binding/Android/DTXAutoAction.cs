/*
 * Exposes a Java agent class for automatic user actions to .NET Android code through JNI, as a
 * managed subclass of the action implementation wrapper. Each wrapped Java method is looked up by
 * name and JNI signature in the shared peer-member table `_members`. Its arguments are packed into
 * a stack-allocated `JniArgumentValue` array, and strings become Java local references that are
 * deleted afterwards. Every overridable member has three parts: a cached delegate field, a handler
 * getter named in its `Register` attribute, and an `n_` callback through which Java reaches a
 * managed override. The static members `CreateAutoAction`, `AutoAction`, `CloseAll` and
 * `SetAutoInstrProperties` call Java static methods and need no instance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Prisatix.MAUI.Binding.Android.Conf;
using Prisatix.MAUI.Binding.Android.Data;
using Java.Lang;

namespace Prisatix.MAUI.Binding.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/DTXAutoAction", DoNotGenerateAcw=true)]
	public partial class DTXAutoAction : global::Prisatix.MAUI.Binding.Android.DTXActionImpl {


		/// <summary>
		/// Raw JNI handle of the bound Java class, for code that needs the class reference
		/// directly; it reads the same table entry as `ThresholdClass`.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Peer-member table tied to the Java class name and this managed type. `new` hides the
		/// parent's table, so every lookup below resolves against this class rather than the base
		/// binding.
		/// </summary>
		new static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/DTXAutoAction", typeof (DTXAutoAction));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returned so the shared base-class plumbing finds members in this class's table
			// instead of the parent's.
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, this marks where this binding sits in the hierarchy. The
		/// `InvokeVirtual` calls below dispatch virtually when the object's runtime type is exactly
		/// this class and non-virtually for managed subclasses, so an override that calls base does
		/// not loop back into itself.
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
		/// Wraps an existing Java object; `transfer` says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected DTXAutoAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/constructor[@name='DTXAutoAction' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.data.Session'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;IZ)V", "")]
		protected unsafe DTXAutoAction (string? actionName, global::Prisatix.MAUI.Binding.Android.Data.Session? session, int serverId, bool forwardToGrail)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so the constructor stops
			// rather than create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_actionName = JNIEnv.NewString (actionName);
			try {
				// Four slots in Java parameter order: name, session, server id, flag. A null
				// session is passed as a Java null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_actionName);
				__args [1] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle);
				__args [2] = new JniArgumentValue (serverId);
				__args [3] = new JniArgumentValue (forwardToGrail);
				// Passing the runtime type lets a managed subclass have its own Java class
				// instantiated, so its overrides are reachable from Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;IZ)V", this.GetType (), __args);
				// The handle is set before `FinishCreateInstance` runs the Java constructor, so
				// Java callbacks made during construction already find this wrapper.
				// `TransferLocalRef` hands the local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;IZ)V", this, __args);
			} finally {
				// Runs even when construction throws, so the string reference is released on every
				// path.
				JNIEnv.DeleteLocalRef (native_actionName);
				// Keeps the session wrapper alive until the JNI call that used its raw handle has
				// returned.
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Built on first request by the handler getter and reused for every later request.
		/// </summary>
		static Delegate? cb_isGraceTimeOver;

		/// <summary>
		/// Named in the `Register` attribute on `IsGraceTimeOver`; when a managed subclass
		/// overrides the property, the runtime asks here for the native callback.
		/// </summary>
		static Delegate GetIsGraceTimeOverHandler ()
		{
			cb_isGraceTimeOver ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGraceTimeOver);
			return cb_isGraceTimeOver;
		}

		static bool n_IsGraceTimeOver (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns `native__this`, so the lookup takes no ownership of it. An
			// existing managed wrapper is returned if one is registered for that Java object.
			DTXAutoAction? __this = GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override answers the Java call.
			return __this.IsGraceTimeOver;
		}

		public virtual unsafe bool IsGraceTimeOver {
			[Register ("isGraceTimeOver", "()Z", "GetIsGraceTimeOverHandler")]
			get {
				const string __id = "isGraceTimeOver.()Z";
				// No argument array, because the Java getter takes none; `()Z` declares a boolean
				// result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same cache, handler and callback pattern as for `IsGraceTimeOver`, here for a
		/// no-argument void method.
		/// </summary>
		static Delegate? cb_cancelGracefully;

		static Delegate GetCancelGracefullyHandler ()
		{
			cb_cancelGracefully ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelGracefully);
			return cb_cancelGracefully;
		}

		static void n_CancelGracefully (IntPtr jnienv, IntPtr native__this)
		{
			DTXAutoAction? __this = GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method so a managed override runs instead of the binding's
			// Java call.
			__this.CancelGracefully ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='cancelGracefully' and count(parameter)=0]"
		[Register ("cancelGracefully", "()V", "GetCancelGracefullyHandler")]
		public virtual unsafe void CancelGracefully ()
		{
			const string __id = "cancelGracefully.()V";
			// Null argument pointer because `()V` takes no parameters and returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Separate cache for `cancelTimer`; each Java method needs its own delegate because the
		/// callback target differs.
		/// </summary>
		static Delegate? cb_cancelTimer;

		static Delegate GetCancelTimerHandler ()
		{
			cb_cancelTimer ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelTimer);
			return cb_cancelTimer;
		}

		static void n_CancelTimer (IntPtr jnienv, IntPtr native__this)
		{
			DTXAutoAction? __this = GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTimer ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='cancelTimer' and count(parameter)=0]"
		[Register ("cancelTimer", "()V", "GetCancelTimerHandler")]
		public virtual unsafe void CancelTimer ()
		{
			const string __id = "cancelTimer.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		public static unsafe global::Prisatix.MAUI.Binding.Android.DTXAutoAction AutoAction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='getAutoAction' and count(parameter)=0]"
			[Register ("getAutoAction", "()Lcom/prisatix/android/agent/DTXAutoAction;", "")]
			get {
				const string __id = "getAutoAction.()Lcom/prisatix/android/agent/DTXAutoAction;";
				// Static call with no receiver and no arguments; the Java method returns an object
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// `TransferLocalRef` gives the returned local reference to the wrapper; an already
				// registered wrapper for the same Java object is reused.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='closeAll' and count(parameter)=0]"
		[Register ("closeAll", "()V", "")]
		public static unsafe void CloseAll ()
		{
			const string __id = "closeAll.()V";
			// Java static void call with no arguments, made without any instance.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='createAutoAction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.data.Session'] and parameter[3][@type='int']]"
		[Register ("createAutoAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/DTXAutoAction;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.DTXAutoAction CreateAutoAction (string? actionName, global::Prisatix.MAUI.Binding.Android.Data.Session? session, int serverId)
		{
			IntPtr native_actionName = JNIEnv.NewString (actionName);
			try {
				// Three slots for the factory's name, session and server id. Unlike the protected
				// constructor, no boolean flag is passed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_actionName);
				__args [1] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle);
				__args [2] = new JniArgumentValue (serverId);
				const string __id = "createAutoAction.(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/DTXAutoAction;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Ownership of the returned local reference moves to the wrapper, as in
				// `AutoAction`.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name string whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_actionName);
				// Holds the session wrapper until the Java call has finished with its handle.
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Cache for the `markOverrideEndTime` callback delegate.
		/// </summary>
		static Delegate? cb_markOverrideEndTime;

		static Delegate GetMarkOverrideEndTimeHandler ()
		{
			cb_markOverrideEndTime ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MarkOverrideEndTime);
			return cb_markOverrideEndTime;
		}

		static void n_MarkOverrideEndTime (IntPtr jnienv, IntPtr native__this)
		{
			DTXAutoAction? __this = GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reaches the managed virtual method, so a subclass override can handle the Java call.
			__this.MarkOverrideEndTime ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='markOverrideEndTime' and count(parameter)=0]"
		[Register ("markOverrideEndTime", "()V", "GetMarkOverrideEndTimeHandler")]
		public virtual unsafe void MarkOverrideEndTime ()
		{
			const string __id = "markOverrideEndTime.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the one-argument `modifyName` callback; the `PPL` marshal shape means
		/// environment, receiver and one object reference.
		/// </summary>
		static Delegate? cb_modifyName_Ljava_lang_String_;

		static Delegate GetModifyName_Ljava_lang_String_Handler ()
		{
			cb_modifyName_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ModifyName_Ljava_lang_String_);
			return cb_modifyName_Ljava_lang_String_;
		}

		static void n_ModifyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			DTXAutoAction? __this = GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string without taking ownership, since the caller still holds that
			// reference.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			__this.ModifyName (name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='modifyName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("modifyName", "(Ljava/lang/String;)V", "GetModifyName_Ljava_lang_String_Handler")]
		public virtual unsafe void ModifyName (string? name)
		{
			// Converted to a Java local reference that is deleted in the `finally` block below.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				const string __id = "modifyName.(Ljava/lang/String;)V";
				// The new name is passed as the single argument to the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cache for the `onLeaveAction` callback delegate, which takes one object reference.
		/// </summary>
		static Delegate? cb_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_;

		static Delegate GetOnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_Handler ()
		{
			cb_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_);
			return cb_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_;
		}

		static void n_OnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			DTXAutoAction? __this = GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument wrapper is found without taking ownership, like the receiver above it.
			global::Prisatix.MAUI.Binding.Android.DTXActionImpl? action = GetObject<global::Prisatix.MAUI.Binding.Android.DTXActionImpl> (native_action, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLeaveAction (action);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='onLeaveAction' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.DTXActionImpl']]"
		[Register ("onLeaveAction", "(Lcom/prisatix/android/agent/DTXActionImpl;)V", "GetOnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_Handler")]
		public virtual unsafe void OnLeaveAction (global::Prisatix.MAUI.Binding.Android.DTXActionImpl? action)
		{
			// No string to free here; the `finally` block only keeps `action` reachable.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `action` is sent as a Java null reference.
				__args [0] = new JniArgumentValue ((action == null) ? IntPtr.Zero : action.Handle);
				const string __id = "onLeaveAction.(Lcom/prisatix/android/agent/DTXActionImpl;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents collection of the `action` wrapper while Java is still using its
				// handle.
				GC.KeepAlive (action);
			}
		}

		/// <summary>
		/// Cache for the `onWrFinished` callback, whose marshal shape takes a long and returns an
		/// int.
		/// </summary>
		static Delegate? cb_onWrFinished_J;

		static Delegate GetOnWrFinished_JHandler ()
		{
			cb_onWrFinished_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_OnWrFinished_J);
			return cb_onWrFinished_J;
		}

		static int n_OnWrFinished_J (IntPtr jnienv, IntPtr native__this, long parentTagId)
		{
			DTXAutoAction? __this = GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed straight back to Java as the method's int return value.
			return __this.OnWrFinished (parentTagId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='onWrFinished' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onWrFinished", "(J)I", "GetOnWrFinished_JHandler")]
		public virtual unsafe int OnWrFinished (long parentTagId)
		{
			const string __id = "onWrFinished.(J)I";
			// `parentTagId` goes in unchanged as a Java long (`J`); the int result (`I`) is
			// returned as is.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (parentTagId);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='setAutoInstrProperties' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.Configuration']]"
		[Register ("setAutoInstrProperties", "(Lcom/prisatix/android/agent/conf/Configuration;)V", "")]
		public static unsafe void SetAutoInstrProperties (global::Prisatix.MAUI.Binding.Android.Conf.Configuration? configuration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configuration is passed as a Java null reference.
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : configuration.Handle);
				const string __id = "setAutoInstrProperties.(Lcom/prisatix/android/agent/conf/Configuration;)V";
				// Static call with one object argument; no instance is involved.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the configuration wrapper alive until the static call returns.
				GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// Cache for the no-argument `startTimer` overload.
		/// </summary>
		static Delegate? cb_startTimer;

		static Delegate GetStartTimerHandler ()
		{
			cb_startTimer ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartTimer);
			return cb_startTimer;
		}

		static void n_StartTimer (IntPtr jnienv, IntPtr native__this)
		{
			DTXAutoAction? __this = GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTimer ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='startTimer' and count(parameter)=0]"
		[Register ("startTimer", "()V", "GetStartTimerHandler")]
		public virtual unsafe void StartTimer ()
		{
			const string __id = "startTimer.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Java overloads differ only by signature, so this overload has its own cache, handler and
		/// callback. For example, `StartTimer()` uses `startTimer.()V`, while `StartTimer(500)`
		/// uses `startTimer.(I)V` with 500 in the only slot.
		/// </summary>
		static Delegate? cb_startTimer_I;

		static Delegate GetStartTimer_IHandler ()
		{
			cb_startTimer_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_StartTimer_I);
			return cb_startTimer_I;
		}

		static void n_StartTimer_I (IntPtr jnienv, IntPtr native__this, int gracePeriodMs)
		{
			DTXAutoAction? __this = GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value Java supplied is passed on unchanged to the managed overload.
			__this.StartTimer (gracePeriodMs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='startTimer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startTimer", "(I)V", "GetStartTimer_IHandler")]
		public virtual unsafe void StartTimer (int gracePeriodMs)
		{
			const string __id = "startTimer.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// `gracePeriodMs` is passed unchanged as a Java int.
			__args [0] = new JniArgumentValue (gracePeriodMs);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the `startTimerIfNeeded` callback delegate.
		/// </summary>
		static Delegate? cb_startTimerIfNeeded;

		static Delegate GetStartTimerIfNeededHandler ()
		{
			cb_startTimerIfNeeded ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartTimerIfNeeded);
			return cb_startTimerIfNeeded;
		}

		static void n_StartTimerIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			DTXAutoAction? __this = GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method, so a managed override decides what happens when Java calls
			// it.
			__this.StartTimerIfNeeded ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='startTimerIfNeeded' and count(parameter)=0]"
		[Register ("startTimerIfNeeded", "()V", "GetStartTimerIfNeededHandler")]
		public virtual unsafe void StartTimerIfNeeded ()
		{
			// No arguments; whether a timer is started is left to the Java method.
			const string __id = "startTimerIfNeeded.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
