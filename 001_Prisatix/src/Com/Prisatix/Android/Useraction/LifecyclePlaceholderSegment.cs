/*
 * Binds the Java LifecyclePlaceholderSegment class, a subclass of DTXActionImpl, so managed code
 * can construct it and call setLifecycleDelegates. Unlike the invoker file, calls go through the
 * static _members peer table and not through hand-cached method IDs. The public constructor
 * creates the Java object in two steps, StartCreateInstance and then FinishCreateInstance.
 * SetLifecycleDelegates dispatches virtually using a key of name plus signature. Its static
 * handler and n_ callback let Java reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Prisatix.Android.Useraction {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='LifecyclePlaceholderSegment']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/LifecyclePlaceholderSegment", DoNotGenerateAcw=true)]
	public partial class LifecyclePlaceholderSegment : global::Prisatix.MAUI.Binding.Android.DTXActionImpl {
		/// <summary>
		/// This hides the base class's class_ref with new. It returns this type's own Java class
		/// from _members, not a per-instance runtime class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same class handle as class_ref, so the base type works with this class,
			// not a per-object class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			 get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object. The handle and its
		/// ownership mode pass straight to the base.
		/// </summary>
		protected LifecyclePlaceholderSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='LifecyclePlaceholderSegment']/constructor[@name='LifecyclePlaceholderSegment' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.useraction.DTXAutoActionWrapper']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/prisatix/android/useraction/DTXAutoActionWrapper;)V", "")]
		public unsafe LifecyclePlaceholderSegment (string? activityName, global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper? userAction) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call with IntPtr.Zero leaves Handle zero. A non-zero Handle here means this
			// peer is already bound to a Java object, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The name is copied into a Java local string before the try block, so the finally
			// block can always delete it, even if construction throws.
			IntPtr native_activityName = JNIEnv.NewString (activityName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_activityName);
				__args [1] = new JniArgumentValue (userAction);
				// Passing this.GetType() lets a managed subclass get its own matching Java class.
				// SetHandle takes ownership of the returned local reference before
				// FinishCreateInstance runs, because the finishing step needs this to be bound
				// already. It uses the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/useraction/DTXAutoActionWrapper;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/useraction/DTXAutoActionWrapper;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_activityName);
				// Keeps the userAction wrapper reachable until the JNI calls that read its handle
				// are done, so collection cannot release its Java reference in the middle of the
				// call.
				GC.KeepAlive (userAction);
			}
		}

		/// <summary>
		/// This delegate is created once, on the first request to the handler that the Register
		/// attribute below names. Java uses it to call setLifecycleDelegates on a managed override.
		/// </summary>
		static Delegate? cb_setLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_;
#pragma warning disable 0169
		static Delegate GetSetLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler ()
		{
			if (cb_setLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_ == null)
				cb_setLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_);
			return cb_setLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_;
		}

		static void n_SetLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycleAction, IntPtr native_lifecycleController)
		{
			global::Com.Prisatix.Android.Useraction.LifecyclePlaceholderSegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.LifecyclePlaceholderSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments can be null and are passed on as they come. DoNotTransfer leaves the
			// references owned by the Java caller.
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction? lifecycleAction = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (native_lifecycleAction, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Lifecycle.LifecycleController? lifecycleController = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.LifecycleController> (native_lifecycleController, JniHandleOwnership.DoNotTransfer);
			__this.SetLifecycleDelegates (lifecycleAction, lifecycleController);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='LifecyclePlaceholderSegment']/method[@name='setLifecycleDelegates' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.lifecycle.action.LifecycleAction'] and parameter[2][@type='com.prisatix.android.lifecycle.LifecycleController']]"
		[global::Android.Runtime.Register ("setLifecycleDelegates", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V", "GetSetLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler")]
		public virtual unsafe void SetLifecycleDelegates (global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction? lifecycleAction, global::Com.Prisatix.Android.Lifecycle.LifecycleController? lifecycleController)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// lifecycleAction is an interface, so its handle is reached by casting it to
				// Java.Lang.Object, and null becomes a zero handle. A non-null implementation that
				// does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((lifecycleAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleAction).Handle);
				__args [1] = new JniArgumentValue (lifecycleController);
				// Virtual dispatch means a Java subclass override runs. The string key joins the
				// method name and JNI signature, and _members uses it to find and cache the method
				// ID.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLifecycleDelegates.(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the call finishes, even if it throws, so
				// their Java references stay valid while Java uses them.
				GC.KeepAlive (lifecycleAction);
				GC.KeepAlive (lifecycleController);
			}
		}

		/// <summary>
		/// This is keyed to the class's own JNI name. class_ref, ThresholdClass, construction and
		/// SetLifecycleDelegates all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/LifecyclePlaceholderSegment", typeof (LifecyclePlaceholderSegment));
	}
}
