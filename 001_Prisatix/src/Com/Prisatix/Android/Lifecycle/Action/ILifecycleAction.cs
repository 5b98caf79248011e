/*
 * Makes a Java lifecycle action usable from managed code. It has one method that adds an event and
 * one that returns a finalized flag, and properties whose getters and one setter each map to a
 * separate Java getX or setX method. The Java type's single type parameter is bounded by an Enum,
 * but that bound is kept only in the JavaTypeParameters attribute, so LifecycleEvents comes back
 * as a non-generic IDictionary. Calls on a Java object go through the invoker type named in the
 * Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Lifecycle.Action
{
    /// <summary>
    /// The third argument names the invoker type used when a Java object implementing this
    /// interface is handed to managed code.
    /// </summary>
    [global::Android.Runtime.Register("com/prisatix/android/lifecycle/action/LifecycleAction", "", "Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker")]
    [global::Java.Interop.JavaTypeParameters(new global::System.String[] { "T extends java.lang.Enum<T>" })]
    public interface ILifecycleAction : global::Android.Runtime.IJavaObject
    {

        // The parameter is non-nullable and the Java method returns void.
        [global::Android.Runtime.Register("addEvent", "(Lcom/prisatix/android/lifecycle/event/LifecycleEvent;)V", "GetAddEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.MAUI.Binding.Android")]
        void AddEvent(global::Com.Prisatix.Android.Lifecycle.Event.LifecycleEvent p0);

        // EndPoint is the only property here with a setter, so it needs two Register attributes,
        // one for each Java accessor.
        global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? EndPoint
        {
            [global::Android.Runtime.Register("getEndPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetEndPointHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.MAUI.Binding.Android")] get;
            [global::Android.Runtime.Register("setEndPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", "GetSetEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.MAUI.Binding.Android")] set;
        }

        // The Java Map is exposed as a non-generic IDictionary, so its keys and values come back
        // as object and must be cast by the reader.
        global::System.Collections.IDictionary? LifecycleEvents
        {
            [global::Android.Runtime.Register("getLifecycleEvents", "()Ljava/util/Map;", "GetGetLifecycleEventsHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.MAUI.Binding.Android")] get;
        }

        // Returns the Java AtomicBoolean object rather than a plain bool, so reading the flag
        // needs a call on that object.
        [global::Android.Runtime.Register("isFinalized", "()Ljava/util/concurrent/atomic/AtomicBoolean;", "GetIsFinalizedHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.MAUI.Binding.Android")]
        global::Java.Util.Concurrent.Atomic.AtomicBoolean? IsFinalized();

        string? Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.MAUI.Binding.Android")] get;
        }

        // Typed as the IUserAction interface, so the value can be any Java object that implements
        // UserAction.
        global::Com.Prisatix.Android.Useraction.IUserAction? ParentAction
        {
            [global::Android.Runtime.Register("getParentAction", "()Lcom/prisatix/android/useraction/UserAction;", "GetGetParentActionHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.MAUI.Binding.Android")] get;
        }

        global::Com.Prisatix.Android.Useraction.LifecyclePlaceholderSegment? PlaceholderSegment
        {
            [global::Android.Runtime.Register("getPlaceholderSegment", "()Lcom/prisatix/android/useraction/LifecyclePlaceholderSegment;", "GetGetPlaceholderSegmentHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.MAUI.Binding.Android")] get;
        }

        // Read-only, unlike EndPoint, which also maps setEndPoint.
        global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? StartPoint
        {
            [global::Android.Runtime.Register("getStartPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetStartPointHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.MAUI.Binding.Android")] get;
        }
    }
}
