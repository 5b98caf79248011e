/*
 * Exposes a Java factory class to .NET, so managed code can create instances and call its single
 * factory method, and Java calls to that method can reach a managed override. One static member
 * table holds the class reference and method lookups for every member. Managed calls turn the
 * string and two object arguments into JNI values and invoke the Java method. Java calls come in
 * through a cached delegate, which wraps the raw handles, calls the managed virtual method and
 * returns a local reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Prisatix.Android.Lifecycle.Action
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/class[@name='LifecycleActionFactoryImpl']"
	[global::Android.Runtime.Register("com/prisatix/android/lifecycle/action/LifecycleActionFactoryImpl", DoNotGenerateAcw = true)]
	public class LifecycleActionFactoryImpl : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionFactory
	{
		/// <summary>
		/// Keyed by the Java class name, this table serves the class handle, the constructor and
		/// the method call below; the managed type given here is what ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/action/LifecycleActionFactoryImpl", typeof (LifecycleActionFactoryImpl));

		/// <summary>
		/// Raw handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the base Java.Lang.Object use this class's lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Together with ThresholdClass, this type lets the runtime tell an instance of exactly
		/// this class from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected LifecycleActionFactoryImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Stays null until the handler getter first runs, then holds one delegate for all later
		/// calls.
		/// </summary>
		static Delegate? cb_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_DTXAutoActionWrapper_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the connector name in the Register attribute on
		/// CreateActivityLifecycleAction, so renaming one side breaks the Java-to-managed route.
		/// </summary>
		static Delegate GetCreateActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_DTXAutoActionWrapper_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
		{
			if (cb_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_DTXAutoActionWrapper_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
				cb_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_DTXAutoActionWrapper_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CreateActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_DTXAutoActionWrapper_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
			return cb_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_DTXAutoActionWrapper_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		}

		/// <summary>
		/// Every incoming handle is borrowed (DoNotTransfer), so none is freed here; the string is
		/// copied, the objects are wrapped, and the virtual method is called so a managed override
		/// runs.
		/// </summary>
		static IntPtr n_CreateActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_DTXAutoActionWrapper_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycleOwner, IntPtr native_parentAction, IntPtr native_startPoint)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.LifecycleActionFactoryImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.LifecycleActionFactoryImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? lifecycleOwner = JNIEnv.GetString (native_lifecycleOwner, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper? parentAction = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (native_parentAction, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? startPoint = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_startPoint, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction? __ret = __this.CreateActivityLifecycleAction (lifecycleOwner, parentAction, startPoint);
			// The result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/class[@name='LifecycleActionFactoryImpl']/constructor[@name='LifecycleActionFactoryImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LifecycleActionFactoryImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor.
			const string __id = "()V";
			// SetHandle must come between these two calls, so the wrapper owns the new local
			// reference before construction completes.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/class[@name='LifecycleActionFactoryImpl']/method[@name='createActivityLifecycleAction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.useraction.DTXAutoActionWrapper'] and parameter[3][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
		[global::Android.Runtime.Register ("createActivityLifecycleAction", "(Ljava/lang/String;Lcom/prisatix/android/useraction/DTXAutoActionWrapper;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/lifecycle/action/LifecycleAction;", "GetCreateActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_DTXAutoActionWrapper_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction? CreateActivityLifecycleAction (string? lifecycleOwner, global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper? parentAction, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? startPoint)
		{
			// This creates a Java string that must be released, which the finally block does even
			// when the call throws.
			IntPtr native_lifecycleOwner = JNIEnv.NewString (lifecycleOwner);
			try {
				// Three slots, in the order of the Java signature: string, parent action, start
				// point.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_lifecycleOwner);
				// A null argument is passed to Java as a null handle.
				__args [1] = new JniArgumentValue (parentAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) parentAction).Handle);
				__args [2] = new JniArgumentValue (startPoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) startPoint).Handle);
				// Virtual dispatch, so an override in a Java subclass runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createActivityLifecycleAction.(Ljava/lang/String;Lcom/prisatix/android/useraction/DTXAutoActionWrapper;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/lifecycle/action/LifecycleAction;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_lifecycleOwner);
				// Keeps the argument wrappers, and so their handles, reachable until the Java call
				// has returned.
				GC.KeepAlive (parentAction);
				GC.KeepAlive (startPoint);
			}
		}

	}
}
