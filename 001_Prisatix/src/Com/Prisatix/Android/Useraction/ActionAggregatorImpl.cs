/*
 * Exposes a Java aggregator object to .NET through JNI: the constructor creates the Java object
 * and binds it to this managed peer, and AggregateAction and DetermineUserAction forward their
 * arguments to the Java methods aggregateAction and determineUserAction. Calls from managed code
 * to Java go through the shared _members table, which finds constructors and methods by their JNI
 * signature strings. When a managed subclass overrides either method, Java calls back through the
 * static n_ methods, whose delegates the handler methods named in the Register attributes create
 * on first request. Each object argument is passed as its JNI handle, or as a Java null when it is
 * null, and GC.KeepAlive keeps it reachable until the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Prisatix.Android.Useraction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='ActionAggregatorImpl']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/ActionAggregatorImpl", DoNotGenerateAcw=true)]
	public partial class ActionAggregatorImpl : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.IActionAggregator {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='ActionAggregatorImpl']/constructor[@name='ActionAggregatorImpl' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.useraction.ActionNameCustomizer']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/useraction/ActionNameCustomizer;)V", "")]
		public unsafe ActionAggregatorImpl ([global::Android.Runtime.Nullable] global::Com.Prisatix.Android.Useraction.IActionNameCustomizer? nameCustomizer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set when this peer is being created for a Java object that
			// already exists; in that case the Java constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument slots live on the stack and are valid only for this call, with one
				// slot for the single parameter in the constructor's JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null customizer is sent as a zero handle, which Java sees as null; any other
				// value must derive from Java.Lang.Object, or the cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((nameCustomizer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nameCustomizer).Handle);
				// StartCreateInstance allocates the Java object for this.GetType(), so a managed
				// subclass gets its own Java type, and it returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/useraction/ActionNameCustomizer;)V", this.GetType (), __args);
				// SetHandle takes over that local reference and binds the peer before
				// FinishCreateInstance runs the Java constructor, so a callback made from that
				// constructor can already find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/useraction/ActionNameCustomizer;)V", this, __args);
			} finally {
				// Keeps the customizer's managed peer reachable until the JNI call has finished
				// using its handle.
				global::System.GC.KeepAlive (nameCustomizer);
			}
		}

		/// <summary>
		/// Caches the callback delegate for aggregateAction; it stays null until the runtime first
		/// asks for it, and all instances share it.
		/// </summary>
		static Delegate? cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on AggregateAction, so the runtime
		/// calls it when it binds native methods for a managed subclass that overrides
		/// AggregateAction. The marshal type matches n_AggregateAction: the JNI environment, the
		/// Java this and three object references, returning void.
		/// </summary>
		static Delegate GetAggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler ()
		{
			if (cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_ is null)
				cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_);
			return cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_;
		}

		/// <summary>
		/// Entry point for Java calls to an overridden aggregateAction. It resolves the managed
		/// peer and the three arguments from their handles with DoNotTransfer, because the Java
		/// caller owns those references for the length of the call. It then makes a virtual call so
		/// the override runs, and a Java null reaches it as null despite the ! operators.
		/// </summary>
		static void n_AggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycleAction, IntPtr native_parentAction, IntPtr native_lifecycleController)
		{
			global::Com.Prisatix.Android.Useraction.ActionAggregatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.ActionAggregatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction? lifecycleAction = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (native_lifecycleAction, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Useraction.IUserAction? parentAction = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (native_parentAction, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Lifecycle.LifecycleController? lifecycleController = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.LifecycleController> (native_lifecycleController, JniHandleOwnership.DoNotTransfer);
			__this.AggregateAction (lifecycleAction!, parentAction, lifecycleController!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='ActionAggregatorImpl']/method[@name='aggregateAction' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.lifecycle.action.LifecycleAction'] and parameter[2][@type='com.prisatix.android.useraction.UserAction'] and parameter[3][@type='com.prisatix.android.lifecycle.LifecycleController']]"
		[global::Android.Runtime.Register ("aggregateAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V", "GetAggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler")]
		public virtual unsafe void AggregateAction (global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction lifecycleAction, [global::Android.Runtime.Nullable] global::Com.Prisatix.Android.Useraction.IUserAction? parentAction, global::Com.Prisatix.Android.Lifecycle.LifecycleController lifecycleController)
		{
			// The method name followed by its JNI descriptor; _members uses this key to look up
			// the Java method ID and cache it.
			const string __id = "aggregateAction.(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// lifecycleAction and lifecycleController are declared non-null but are still
				// checked here, so a null is sent to Java as a zero handle rather than failing in
				// managed code.
				__args [0] = new JniArgumentValue ((lifecycleAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleAction).Handle);
				__args [1] = new JniArgumentValue ((parentAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentAction).Handle);
				__args [2] = new JniArgumentValue ((lifecycleController == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleController).Handle);
				// When this object's type is ActionAggregatorImpl itself, this is a normal virtual
				// Java call. For a managed subclass, whose type differs from ThresholdType, the
				// Java implementation is called non-virtually, so an override that calls
				// base.AggregateAction does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The three KeepAlive calls stop the collector from finalizing any argument's
				// peer, and releasing its Java reference, while Java may still be using the
				// handle.
				global::System.GC.KeepAlive (lifecycleAction);
				global::System.GC.KeepAlive (parentAction);
				global::System.GC.KeepAlive (lifecycleController);
			}
		}

		/// <summary>
		/// Cached delegate for determineUserAction callbacks, filled in by the handler below on
		/// first use.
		/// </summary>
		static Delegate? cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type takes the environment pointer, the Java this and two object references,
		/// and returns an object reference.
		/// </summary>
		static Delegate GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
		{
			if (cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ is null)
				cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
			return cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		}

		/// <summary>
		/// JNIEnv.GetString copies the java.lang.String argument into a .NET string, and a null
		/// handle gives null. The override's result goes back as a new local reference, which the
		/// Java caller then owns.
		/// </summary>
		static IntPtr n_DetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycleOwner, IntPtr native_userActionStartPoint)
		{
			global::Com.Prisatix.Android.Useraction.ActionAggregatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.ActionAggregatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? lifecycleOwner = global::Android.Runtime.JNIEnv.GetString (native_lifecycleOwner, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? userActionStartPoint = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_userActionStartPoint, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DetermineUserAction (lifecycleOwner!, userActionStartPoint!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='ActionAggregatorImpl']/method[@name='determineUserAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
		[global::Android.Runtime.Register ("determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/DTXAutoActionWrapper;", "GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper DetermineUserAction (string lifecycleOwner, [global::Android.Runtime.Nullable] global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? userActionStartPoint)
		{
			const string __id = "determineUserAction.(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/DTXAutoActionWrapper;";
			// NewString creates a local reference to a Java copy of the string. The finally block
			// deletes it even when the call throws, so repeated calls do not fill the JNI local
			// reference table.
			IntPtr native_lifecycleOwner = JNIEnv.NewString (lifecycleOwner);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_lifecycleOwner);
				__args [1] = new JniArgumentValue ((userActionStartPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userActionStartPoint).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference; a null
				// Java result comes back as null despite the ! operator.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_lifecycleOwner);
				global::System.GC.KeepAlive (userActionStartPoint);
			}
		}

		/// <summary>
		/// JNI class handle for the Java class; new hides the base class member with the same name.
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

		/// <summary>
		/// Holds the Java class name and managed type that every JNI lookup in this class goes
		/// through; its JniPeerType supplies the handle returned by class_ref and ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused member", Justification = "<Pending>")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/useraction/ActionAggregatorImpl", typeof (global::Com.Prisatix.Android.Useraction.ActionAggregatorImpl));

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper stands for, and the base uses them to tell a subclass instance from a
		/// direct one.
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
		/// Used by the runtime to wrap a Java instance that already exists, for example one passed
		/// into a callback; transfer says whether the peer takes over the given reference. No Java
		/// constructor runs on this path.
		/// </summary>
		protected ActionAggregatorImpl (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
