/*
 * Wraps a Java event-metrics aggregator class and its nested builder so .NET code can call them
 * through JNI, and so Java can call back into managed subclasses. Managed calls pack their
 * arguments as JNI handles, invoke the Java method by name and signature through the shared
 * `_members` table, and wrap the returned Java reference as a managed peer. Calls from Java run
 * the other way: the runtime asks each `Get…Handler` method for a cached delegate, and the
 * matching `n_…` method unwraps the handles and calls the virtual managed method. The aggregator
 * has no public constructor here, so managed code creates a `Builder`, chains its `With…Formatter`
 * calls and calls `Build`.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Events.Eventsapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/events/eventsapi/EventMetricsAggregator", DoNotGenerateAcw=true)]
	public class EventMetricsAggregator : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator']/field[@name='OS_NAME']"
		[Register ("OS_NAME")]
		public const string OsName = (string) "Android";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator']/field[@name='TECHNOLOGY_TYPE']"
		[Register ("TECHNOLOGY_TYPE")]
		public const string TechnologyType = (string) "android";

		/// <summary>
		/// Holds the JNI callback delegate for `aggregateEventMetrics`. It stays null until the
		/// runtime first asks for the handler, and from then on the same delegate is reused.
		/// </summary>
		static Delegate? cb_aggregateEventMetrics_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_metrics_AndroidMetrics_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the `Register`
		/// attribute on `AggregateEventMetrics`. Renaming either one breaks Java-to-managed
		/// dispatch for subclasses that override the method.
		/// </summary>
		static Delegate GetAggregateEventMetrics_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_metrics_AndroidMetrics_Handler ()
		{
			// The delegate is built lazily, on the first request only. It wraps
			// `n_AggregateEventMetrics…` so that Java can call it through a native function
			// pointer.
			if (cb_aggregateEventMetrics_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_metrics_AndroidMetrics_ is null)
				cb_aggregateEventMetrics_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_metrics_AndroidMetrics_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_AggregateEventMetrics_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_metrics_AndroidMetrics_);
			return cb_aggregateEventMetrics_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_metrics_AndroidMetrics_;
		}

		/// <summary>
		/// Entry point from Java when Java code calls `aggregateEventMetrics` on an object whose
		/// managed type overrides it. It receives raw JNI handles for the environment, the target
		/// and the three arguments, and returns a JNI handle to the result.
		/// </summary>
		static IntPtr n_AggregateEventMetrics_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_metrics_AndroidMetrics_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_configuration, IntPtr native_androidMetrics)
		{
			// `DoNotTransfer` is used because Java still owns these references during the call.
			// The wrappers must not release them. The `!` only silences the nullable warning, so a
			// null Java argument still arrives here as null.
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var session = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (native_session, JniHandleOwnership.DoNotTransfer)!;
			var configuration = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.Configuration> (native_configuration, JniHandleOwnership.DoNotTransfer)!;
			var androidMetrics = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Metrics.AndroidMetrics> (native_androidMetrics, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual method, so a managed override runs. If there is no
			// override, the base implementation calls back into Java.
			var __ret = __this.AggregateEventMetrics (session, configuration, androidMetrics);
			// Converts the managed result into a new local reference that Java receives as the
			// return value. A null result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this managed type to the Java class name, and caches the method IDs that later
		/// calls look up by their `__id` strings. Every instance of the class shares this table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/events/eventsapi/EventMetricsAggregator", typeof (EventMetricsAggregator));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table lets the base `Java.Lang.Object` machinery resolve
			// methods against the Java class instead of the runtime subclass.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the JNI class handle that this type's calls are resolved against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type that `_members` was created for. The runtime compares it
			// with an instance's actual type to tell this exact bound type apart from managed
			// subclasses.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Exposes the Java class handle to other code in the same assembly, for example for type
		/// checks or static calls that need the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java aggregator instance that already exists, such as the
		/// one returned from `Builder.Build`. The ownership value decides whether the wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected EventMetricsAggregator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator']/method[@name='aggregateEventMetrics' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.agent.data.Session'] and parameter[2][@type='com.prisatix.android.agent.conf.Configuration'] and parameter[3][@type='com.prisatix.android.agent.metrics.AndroidMetrics']]"
		[Register ("aggregateEventMetrics", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/metrics/AndroidMetrics;)Lcom/prisatix/android/agent/events/eventsapi/EventMetrics;", "GetAggregateEventMetrics_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_metrics_AndroidMetrics_Handler")]
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetrics? AggregateEventMetrics (global::Prisatix.MAUI.Binding.Android.Data.Session? session, global::Prisatix.MAUI.Binding.Android.Conf.Configuration? configuration, global::Prisatix.MAUI.Binding.Android.Metrics.AndroidMetrics? androidMetrics)
		{
			// The key has the form "name.signature". `InstanceMethods` uses it to find, and cache,
			// the Java method ID, so it must match the JNI signature in the `Register` attribute
			// exactly.
			const string __id = "aggregateEventMetrics.(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/metrics/AndroidMetrics;)Lcom/prisatix/android/agent/events/eventsapi/EventMetrics;";
			try {
				// Three argument slots are reserved on the stack, one per Java parameter, in
				// declaration order. They live only for the length of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument is sent as a zero handle, which Java receives as null.
				// For example, if `configuration` is null, only slot 1 becomes zero, and slots 0
				// and 2 still carry their handles.
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				__args [1] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				__args [2] = new JniArgumentValue ((androidMetrics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) androidMetrics).Handle);
				// Calls the Java method on this instance. An exception thrown in Java surfaces
				// here as a managed exception, and the `finally` block below still runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// `TransferLocalRef` hands the returned local reference to the wrapper, so it is
				// not leaked. A null Java return gives a null managed result.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetrics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps each managed argument wrapper reachable until the Java call has returned.
				// Otherwise a wrapper could be collected mid-call, and its Java reference released
				// while Java is still using it.
				GC.KeepAlive (session);
				GC.KeepAlive (configuration);
				GC.KeepAlive (androidMetrics);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator.Builder']"
		[global::Android.Runtime.Register ("com/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// A separate peer table for the nested Java class. The `$Builder` name is the JNI form
			/// of a nested class, and it must match the Java class exactly for method lookups to
			/// succeed.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder", typeof (Builder));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// The builder's calls are resolved against its own table, not the outer
				// aggregator's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Gives the JNI class handle of the nested Java builder class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Used, as in the outer class, to tell the exact `Builder` type apart from managed
				// subclasses of it.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Assembly-internal access to the builder's Java class handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Java builder, for example one returned from a `With…Formatter`
			/// call.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator.Builder']/constructor[@name='EventMetricsAggregator.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The handle can already be set if the runtime created the Java object first and
				// is now activating this managed peer. In that case, creating a second Java
				// instance would orphan the first, so construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				// "()V" is the JNI signature of the no-argument constructor that returns void.
				const string __id = "()V";
				// Allocates the Java instance using the runtime type of `this`. A managed subclass
				// therefore gets its own Java counterpart rather than a plain builder.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is attached before the Java constructor runs, so that any callback
				// into overridden methods during construction finds this managed peer.
				// `TransferLocalRef` lets the wrapper take over the local reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that was already allocated. This
				// finishes the two-step creation started two lines up.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached JNI callback delegate for `build`. It is filled in on first use by
			/// `GetBuildHandler`.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in the `Register` attribute on `Build`. The runtime calls it to get the native
			/// callback used when a managed subclass overrides `Build`.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// Created on first request and reused afterwards.
				if (cb_build is null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Called from Java when `build` runs on a builder whose managed type overrides
			/// `Build`. It wraps the borrowed `this` handle without taking ownership.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A virtual call, so a managed override is honoured. The base version calls back
				// into Java.
				var __ret = __this.Build ();
				// Returns the built aggregator to Java as a new local reference, or a zero handle
				// if the result is null.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator;", "GetBuildHandler")]
			public virtual unsafe global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator? Build ()
			{
				// Lookup key pairing the Java method name with its JNI signature, which takes no
				// arguments and returns the aggregator type.
				const string __id = "build.()Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator;";
				// Takes no arguments, so `null` is passed instead of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the new Java aggregator through the outer class's protected handle
				// constructor, taking ownership of the local reference. A null Java result gives a
				// null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached callback delegate for `withBatteryLevelFormatter`. It is filled in on first
			/// use.
			/// </summary>
			static Delegate? cb_withBatteryLevelFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
#pragma warning disable 0169
			/// <summary>
			/// Found by name through the `Register` attribute on `WithBatteryLevelFormatter`, so
			/// the two names must stay in step.
			/// </summary>
			static Delegate GetWithBatteryLevelFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler ()
			{
				// Built once on first request. Later requests return the same delegate.
				if (cb_withBatteryLevelFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ is null)
					cb_withBatteryLevelFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBatteryLevelFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_);
				return cb_withBatteryLevelFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
			}

			/// <summary>
			/// Java-to-managed entry point for an overridden `WithBatteryLevelFormatter`. It
			/// receives handles for the builder and for the formatter argument.
			/// </summary>
			static IntPtr n_WithBatteryLevelFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_batteryLevelFormatter)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the formatter handle as the managed `IFormatter` interface without taking
				// ownership. A null Java argument stays null.
				var batteryLevelFormatter = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter> (native_batteryLevelFormatter, JniHandleOwnership.DoNotTransfer)!;
				// Virtual dispatch, so a subclass override decides what builder is returned.
				var __ret = __this.WithBatteryLevelFormatter (batteryLevelFormatter);
				// Passes the returned builder back to Java as a fresh local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator.Builder']/method[@name='withBatteryLevelFormatter' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.events.eventsapi.format.Formatter']]"
			[Register ("withBatteryLevelFormatter", "(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;", "GetWithBatteryLevelFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler")]
			public virtual unsafe global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder? WithBatteryLevelFormatter (global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter? batteryLevelFormatter)
			{
				// Must match the JNI signature in the `Register` attribute. The method takes a
				// `Formatter` and returns the builder type, which allows calls to be chained.
				const string __id = "withBatteryLevelFormatter.(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;";
				try {
					// One stack slot holds the single formatter argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface is cast to `Java.Lang.Object` to get its JNI handle. A null
					// formatter is sent as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue ((batteryLevelFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) batteryLevelFormatter).Handle);
					// Calls the Java setter. Its returned builder reference comes back in `__rm`.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// If Java returns a builder that is already wrapped, such as this same
					// instance, the runtime's peer lookup can return the existing managed wrapper
					// instead of a new one.
					return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the formatter wrapper alive through the Java call, even when the call
					// throws.
					GC.KeepAlive (batteryLevelFormatter);
				}
			}

			/// <summary>
			/// Cached callback delegate for `withDeviceOrientationFormatter`. It is created on
			/// first use.
			/// </summary>
			static Delegate? cb_withDeviceOrientationFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
#pragma warning disable 0169
			/// <summary>
			/// Referenced by name in the `Register` attribute on `WithDeviceOrientationFormatter`.
			/// </summary>
			static Delegate GetWithDeviceOrientationFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler ()
			{
				// Lazily created. Later requests return the cached delegate.
				if (cb_withDeviceOrientationFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ is null)
					cb_withDeviceOrientationFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDeviceOrientationFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_);
				return cb_withDeviceOrientationFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
			}

			/// <summary>
			/// Entry point from Java for a managed override of `WithDeviceOrientationFormatter`.
			/// Both handles are borrowed from Java.
			/// </summary>
			static IntPtr n_WithDeviceOrientationFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceOrientationFormatter)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the formatter without taking ownership of its reference.
				var deviceOrientationFormatter = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter> (native_deviceOrientationFormatter, JniHandleOwnership.DoNotTransfer)!;
				// Runs the managed method, or its override in a subclass.
				var __ret = __this.WithDeviceOrientationFormatter (deviceOrientationFormatter);
				// Hands the result back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator.Builder']/method[@name='withDeviceOrientationFormatter' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.events.eventsapi.format.Formatter']]"
			[Register ("withDeviceOrientationFormatter", "(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;", "GetWithDeviceOrientationFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler")]
			public virtual unsafe global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder? WithDeviceOrientationFormatter (global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter? deviceOrientationFormatter)
			{
				// Lookup key made of the method name and its JNI signature. It must match the
				// `Register` attribute.
				const string __id = "withDeviceOrientationFormatter.(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;";
				try {
					// A single stack slot for the one formatter argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null formatter becomes a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue ((deviceOrientationFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceOrientationFormatter).Handle);
					// Calls the Java method on this builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder and takes ownership of the local reference. A
					// null return gives null.
					return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the argument wrapper reachable until the Java call ends.
					GC.KeepAlive (deviceOrientationFormatter);
				}
			}

			/// <summary>
			/// Cached callback delegate for `withInstanceIdFormatter`. It is set the first time the
			/// handler is requested.
			/// </summary>
			static Delegate? cb_withInstanceIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the `Register` attribute on `WithInstanceIdFormatter`, and looked up by
			/// that name when callbacks are registered.
			/// </summary>
			static Delegate GetWithInstanceIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler ()
			{
				// Created only once and then reused.
				if (cb_withInstanceIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ is null)
					cb_withInstanceIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithInstanceIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_);
				return cb_withInstanceIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
			}

			/// <summary>
			/// Java-to-managed path for an overridden `WithInstanceIdFormatter`. It unwraps the
			/// builder and formatter handles.
			/// </summary>
			static IntPtr n_WithInstanceIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_instanceIdFormatter)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Borrowed reference, so the wrapper must not release it.
				var instanceIdFormatter = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter> (native_instanceIdFormatter, JniHandleOwnership.DoNotTransfer)!;
				// Virtual call into managed code.
				var __ret = __this.WithInstanceIdFormatter (instanceIdFormatter);
				// Converts the managed builder back into a local JNI reference for Java.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator.Builder']/method[@name='withInstanceIdFormatter' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.events.eventsapi.format.Formatter']]"
			[Register ("withInstanceIdFormatter", "(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;", "GetWithInstanceIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler")]
			public virtual unsafe global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder? WithInstanceIdFormatter (global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter? instanceIdFormatter)
			{
				// The name-and-signature key used to find the Java method ID.
				const string __id = "withInstanceIdFormatter.(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;";
				try {
					// Stack space for the single argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface is cast to its Java object to read the handle. A null argument
					// is passed as a zero handle.
					__args [0] = new JniArgumentValue ((instanceIdFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instanceIdFormatter).Handle);
					// Calls the Java method on this builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The wrapper takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Prevents collection of the formatter wrapper while Java is still using its
					// reference.
					GC.KeepAlive (instanceIdFormatter);
				}
			}

			/// <summary>
			/// Cached callback delegate for `withInstrumentationFlavorFormatter`. It is filled in
			/// on first use.
			/// </summary>
			static Delegate? cb_withInstrumentationFlavorFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
#pragma warning disable 0169
			/// <summary>
			/// Returned to the runtime, which finds it by the handler name in the `Register`
			/// attribute below.
			/// </summary>
			static Delegate GetWithInstrumentationFlavorFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler ()
			{
				// Built on the first request and reused afterwards.
				if (cb_withInstrumentationFlavorFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ is null)
					cb_withInstrumentationFlavorFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithInstrumentationFlavorFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_);
				return cb_withInstrumentationFlavorFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
			}

			/// <summary>
			/// Entry point from Java for a managed override of
			/// `WithInstrumentationFlavorFormatter`.
			/// </summary>
			static IntPtr n_WithInstrumentationFlavorFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_instrumentationFlavorFormatter)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the borrowed formatter handle as `IFormatter`.
				var instrumentationFlavorFormatter = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter> (native_instrumentationFlavorFormatter, JniHandleOwnership.DoNotTransfer)!;
				// Dispatches virtually so a subclass override runs.
				var __ret = __this.WithInstrumentationFlavorFormatter (instrumentationFlavorFormatter);
				// Returns the builder to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator.Builder']/method[@name='withInstrumentationFlavorFormatter' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.events.eventsapi.format.Formatter']]"
			[Register ("withInstrumentationFlavorFormatter", "(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;", "GetWithInstrumentationFlavorFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler")]
			public virtual unsafe global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder? WithInstrumentationFlavorFormatter (global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter? instrumentationFlavorFormatter)
			{
				// Key made of the method name and its JNI signature. It must match the `Register`
				// attribute.
				const string __id = "withInstrumentationFlavorFormatter.(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;";
				try {
					// One argument slot on the stack.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue ((instrumentationFlavorFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instrumentationFlavorFormatter).Handle);
					// Calls the Java method on this builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the argument alive until Java returns, including when an exception is
					// thrown.
					GC.KeepAlive (instrumentationFlavorFormatter);
				}
			}

			/// <summary>
			/// Cached callback delegate for `withSessionIdFormatter`. It is created lazily.
			/// </summary>
			static Delegate? cb_withSessionIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
#pragma warning disable 0169
			/// <summary>
			/// Referenced by name from the `Register` attribute on `WithSessionIdFormatter`.
			/// </summary>
			static Delegate GetWithSessionIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler ()
			{
				// Created on first request only.
				if (cb_withSessionIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ is null)
					cb_withSessionIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSessionIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_);
				return cb_withSessionIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
			}

			/// <summary>
			/// Java-to-managed entry point for an overridden `WithSessionIdFormatter`.
			/// </summary>
			static IntPtr n_WithSessionIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionIdFormatter)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Borrowed formatter reference, so no ownership is transferred.
				var sessionIdFormatter = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter> (native_sessionIdFormatter, JniHandleOwnership.DoNotTransfer)!;
				// Virtual managed call.
				var __ret = __this.WithSessionIdFormatter (sessionIdFormatter);
				// The managed result goes back to Java as a fresh local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator.Builder']/method[@name='withSessionIdFormatter' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.events.eventsapi.format.Formatter']]"
			[Register ("withSessionIdFormatter", "(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;", "GetWithSessionIdFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler")]
			public virtual unsafe global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder? WithSessionIdFormatter (global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter? sessionIdFormatter)
			{
				// Lookup key for the Java method ID. It must stay in step with the `Register`
				// signature.
				const string __id = "withSessionIdFormatter.(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;";
				try {
					// A single stack slot for the formatter argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null formatter is passed as a zero handle.
					__args [0] = new JniArgumentValue ((sessionIdFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionIdFormatter).Handle);
					// Calls the Java method on this builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder, taking ownership of the local reference. A null
					// return stays null.
					return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Holds the formatter wrapper until the Java call has completed.
					GC.KeepAlive (sessionIdFormatter);
				}
			}

			/// <summary>
			/// Cached callback delegate for `withVersionCodeFormatter`. It is set on first use.
			/// </summary>
			static Delegate? cb_withVersionCodeFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the `Register` attribute on `WithVersionCodeFormatter`, so renaming either
			/// side breaks callback registration.
			/// </summary>
			static Delegate GetWithVersionCodeFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler ()
			{
				// Lazily created and then reused.
				if (cb_withVersionCodeFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ is null)
					cb_withVersionCodeFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithVersionCodeFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_);
				return cb_withVersionCodeFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_;
			}

			/// <summary>
			/// Java-to-managed path for an overridden `WithVersionCodeFormatter`.
			/// </summary>
			static IntPtr n_WithVersionCodeFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_versionCodeFormatter)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the borrowed formatter handle without taking ownership.
				var versionCodeFormatter = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter> (native_versionCodeFormatter, JniHandleOwnership.DoNotTransfer)!;
				// Runs the managed method or a subclass override of it.
				var __ret = __this.WithVersionCodeFormatter (versionCodeFormatter);
				// Returns the builder to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetricsAggregator.Builder']/method[@name='withVersionCodeFormatter' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.events.eventsapi.format.Formatter']]"
			[Register ("withVersionCodeFormatter", "(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;", "GetWithVersionCodeFormatter_Lcom_prisatix_android_agent_events_eventsapi_format_Formatter_Handler")]
			public virtual unsafe global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder? WithVersionCodeFormatter (global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter? versionCodeFormatter)
			{
				// Key made of the method name and its JNI signature, which takes a `Formatter` and
				// returns the builder.
				const string __id = "withVersionCodeFormatter.(Lcom/prisatix/android/agent/events/eventsapi/format/Formatter;)Lcom/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder;";
				try {
					// One stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle, so Java sees null.
					__args [0] = new JniArgumentValue ((versionCodeFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) versionCodeFormatter).Handle);
					// Calls the Java method on this builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Takes ownership of the returned local reference while wrapping it as a
					// builder.
					return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the formatter wrapper reachable for the whole Java call, even if that
					// call throws.
					GC.KeepAlive (versionCodeFormatter);
				}
			}

		}
	}
}
