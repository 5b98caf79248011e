/*
 * Makes a Java action aggregator usable from managed code through two methods. One passes a
 * lifecycle action, a user action and a lifecycle controller to Java aggregateAction; the other
 * asks Java determineUserAction for a wrapper object, given a name and a measurement point.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Lifecycle
{
    [global::Android.Runtime.Register("com/prisatix/android/lifecycle/ActionAggregator", "", "Com.Prisatix.Android.Lifecycle.IActionAggregatorInvoker")]
    public interface IActionAggregator : global::Android.Runtime.IJavaObject
    {

        /// <summary>
        /// All three parameters are non-nullable, and the Java method returns void.
        /// </summary>
        [global::Android.Runtime.Register("aggregateAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V", "GetAggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler:Com.Prisatix.Android.Lifecycle.IActionAggregatorInvoker, Prisatix.MAUI.Binding.Android")]
        void AggregateAction(global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0, global::Com.Prisatix.Android.Useraction.IUserAction p1, global::Com.Prisatix.Android.Lifecycle.LifecycleController p2);

        /// <summary>
        /// Both parameters and the result may be null; the JNI signature shows a String and a
        /// MeasurementPoint going in and a DTXAutoActionWrapper coming out.
        /// </summary>
        [global::Android.Runtime.Register("determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/DTXAutoActionWrapper;", "GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.IActionAggregatorInvoker, Prisatix.MAUI.Binding.Android")]
        global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper? DetermineUserAction(string? p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? p1);
    }
}
