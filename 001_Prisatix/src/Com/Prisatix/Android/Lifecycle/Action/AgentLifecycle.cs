using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Com.Prisatix.Android.Agent;
using Com.Prisatix.Android.Agent.Measurement;
using Com.Prisatix.Android.Lifecycle;
using Com.Prisatix.Android.Lifecycle.Action;
using Com.Prisatix.Android.Lifecycle.Activitytracking;
using Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics;
using Com.Prisatix.Android.Lifecycle.Appstart;
using Com.Prisatix.Android.Lifecycle.Callback;
using Com.Prisatix.Android.Ragetap.Detection;
using Com.Prisatix.Android.Useraction;
using Com.Prisatix.Android.Window;
using Prisatix.MAUI.Binding.Android;
using Prisatix.MAUI.Binding.Android.Data;
using Prisatix.MAUI.Binding.Android.Metrics;
using Javax.Net.Ssl;

namespace Com.Prisatix.Android.Lifecycle.Action
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleActionFactory']"
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/lifecycle/action/LifecycleActionFactory", "", "Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionFactoryInvoker")]
	public partial interface ILifecycleActionFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleActionFactory']/method[@name='createActivityLifecycleAction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.useraction.DTXAutoActionWrapper'] and parameter[3][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
		[global::Android.Runtime.Register ("createActivityLifecycleAction", "(Ljava/lang/String;Lcom/prisatix/android/useraction/DTXAutoActionWrapper;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/lifecycle/action/LifecycleAction;", "GetCreateActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_DTXAutoActionWrapper_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionFactoryInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction? CreateActivityLifecycleAction (string? p0, global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper? p1, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? p2);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleActionObserver']"
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/lifecycle/action/LifecycleActionObserver", "", "Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionObserverInvoker")]
	public partial interface ILifecycleActionObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleActionObserver']/method[@name='onActivityLifecycleAction' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.lifecycle.action.LifecycleAction']]"
		[global::Android.Runtime.Register ("onActivityLifecycleAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;)V", "GetOnActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionObserverInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe void OnActivityLifecycleAction (global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction? p0);

	}
}

namespace Com.Prisatix.Android.Lifecycle.Activitytracking
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/interface[@name='ActiveActivityListener']"
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/lifecycle/activitytracking/ActiveActivityListener", "", "Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListenerInvoker")]
	public partial interface IActiveActivityListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/interface[@name='ActiveActivityListener']/method[@name='onActiveActivityChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onActiveActivityChanged", "(Ljava/lang/String;)V", "GetOnActiveActivityChanged_Ljava_lang_String_Handler:Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListenerInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe void OnActiveActivityChanged (string? p0);

	}
}

namespace Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking.metrics']/interface[@name='ScreenMetricsCollector']"
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/lifecycle/activitytracking/metrics/ScreenMetricsCollector", "", "Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.IScreenMetricsCollectorInvoker")]
	public partial interface IScreenMetricsCollector : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking.metrics']/interface[@name='ScreenMetricsCollector']/method[@name='collectMetrics' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("collectMetrics", "(Landroid/app/Activity;)Lcom/prisatix/android/lifecycle/activitytracking/metrics/ScreenMetrics;", "GetCollectMetrics_Landroid_app_Activity_Handler:Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.IScreenMetricsCollectorInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe global::Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.ScreenMetrics? CollectMetrics (global::Android.App.Activity? p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking.metrics']/interface[@name='ScreenMetricsListener']"
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/lifecycle/activitytracking/metrics/ScreenMetricsListener", "", "Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.IScreenMetricsListenerInvoker")]
	public partial interface IScreenMetricsListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking.metrics']/interface[@name='ScreenMetricsListener']/method[@name='onScreenMetrics' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.lifecycle.activitytracking.metrics.ScreenMetrics']]"
		[global::Android.Runtime.Register ("onScreenMetrics", "(Lcom/prisatix/android/lifecycle/activitytracking/metrics/ScreenMetrics;)V", "GetOnScreenMetrics_Lcom_prisatix_android_lifecycle_activitytracking_metrics_ScreenMetrics_Handler:Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.IScreenMetricsListenerInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe void OnScreenMetrics (global::Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.ScreenMetrics? p0);

	}
}

namespace Com.Prisatix.Android.Lifecycle.Appstart
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/interface[@name='AppStartActionObserver']"
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/lifecycle/appstart/AppStartActionObserver", "", "Com.Prisatix.Android.Lifecycle.Appstart.IAppStartActionObserverInvoker")]
	public partial interface IAppStartActionObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/interface[@name='AppStartActionObserver']/method[@name='onAppStartCompleted' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.lifecycle.appstart.AppStartAction']]"
		[global::Android.Runtime.Register ("onAppStartCompleted", "(Lcom/prisatix/android/lifecycle/appstart/AppStartAction;)V", "GetOnAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartActionObserverInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe void OnAppStartCompleted (global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction? p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/interface[@name='AppStartAggregator']"
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/lifecycle/appstart/AppStartAggregator", "", "Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker")]
	public partial interface IAppStartAggregator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/interface[@name='AppStartAggregator']/method[@name='aggregatePlaceholder' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.useraction.AppStartPlaceholderSegment']]"
		[global::Android.Runtime.Register ("aggregatePlaceholder", "(Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;)V", "GetAggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe void AggregatePlaceholder (global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/interface[@name='AppStartAggregator']/method[@name='determineUserAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
		[global::Android.Runtime.Register ("determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/DTXAutoActionWrapper;", "GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper? DetermineUserAction (string? p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? p1);

	}
}

namespace Com.Prisatix.Android.Lifecycle.Appstate
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstate']/interface[@name='ApplicationStateListener']"
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/lifecycle/appstate/ApplicationStateListener", "", "Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker")]
	public partial interface IApplicationStateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstate']/interface[@name='ApplicationStateListener']/method[@name='onBackground' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBackground", "()V", "GetOnBackgroundHandler:Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe void OnBackground ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstate']/interface[@name='ApplicationStateListener']/method[@name='onForeground' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onForeground", "()V", "GetOnForegroundHandler:Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe void OnForeground ();

	}
}

namespace Com.Prisatix.Android.Lifecycle.Callback
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.callback']/interface[@name='ComponentIdentifier']"
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/lifecycle/callback/ComponentIdentifier", "", "Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifierInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"T"
	})]
	public partial interface IComponentIdentifier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.callback']/interface[@name='ComponentIdentifier']/method[@name='obtainIdentity' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register ("obtainIdentity", "(Ljava/lang/Object;)Lcom/prisatix/android/lifecycle/callback/ComponentIdentity;", "GetObtainIdentity_Ljava_lang_Object_Handler:Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifierInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe global::Com.Prisatix.Android.Lifecycle.Callback.ComponentIdentity? ObtainIdentity (global::Java.Lang.Object? p0);

	}
}
