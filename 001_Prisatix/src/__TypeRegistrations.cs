/*
 * Maps Java class names from eleven Java packages to the .NET wrapper types that stand for them.
 * RegisterPackages hands TypeManager a list of slash-separated package paths together with one
 * converter per package, paired by position. When a converter is called with a Java class name, it
 * builds its package's table of "javaName:DotNetName" strings on the first call, keeps it in a
 * static field, and passes it with the name to Lookup. Lookup asks TypeManager for the matching
 * .NET name and turns it into a Type with Type.GetType, giving null when either step finds
 * nothing.
 */
using System ;
using System .Collections .Generic ;
using Android .Runtime ;

namespace Java .Interop {

	/// <summary>
	/// Contains mappings from Java package names to .NET namespaces, and associated lookup methods.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Table for classes directly in com/prisatix/android/agent. It stays null until
		/// lookup_com_prisatix_android_agent_package first runs, and no code here resets it, so
		/// later calls reuse the same array.
		/// </summary>
		static string[] package_com_prisatix_android_agent_mappings;

		/// <summary>
		/// Table for com/prisatix/android/agent/comm, filled on first use like the field above. It
		/// holds no ssl entries, even though that package path starts with the same prefix.
		/// </summary>
		static string[] package_com_prisatix_android_agent_comm_mappings;

		/// <summary>
		/// Two-entry table for com/prisatix/android/agent/comm/ssl, whose .NET names sit in the
		/// Prisatix.MAUI.Binding.Android.Comm.Ssl namespace.
		/// </summary>
		static string[] package_com_prisatix_android_agent_comm_ssl_mappings;

		/// <summary>
		/// Table for the conf package. Besides top-level classes, it holds separate entries for
		/// nested Builder and Status classes.
		/// </summary>
		static string[] package_com_prisatix_android_agent_conf_mappings;

		/// <summary>
		/// Table for the crash package, null until its converter first runs.
		/// </summary>
		static string[] package_com_prisatix_android_agent_crash_mappings;

		/// <summary>
		/// Table for the data package, null until its converter first runs.
		/// </summary>
		static string[] package_com_prisatix_android_agent_data_mappings;

		/// <summary>
		/// Table for the db package. Its .NET namespace segment is spelled DB, not Db, so new
		/// entries must follow the existing strings rather than a capitalisation rule.
		/// </summary>
		static string[] package_com_prisatix_android_agent_db_mappings;

		/// <summary>
		/// Table for the two-level package events/eventsapi. Its entries map to the namespace
		/// Prisatix.MAUI.Binding.Android.Events.Eventsapi, with one segment per Java segment.
		/// </summary>
		static string[] package_com_prisatix_android_agent_events_eventsapi_mappings;

		/// <summary>
		/// Table for the metrics package, null until its converter first runs.
		/// </summary>
		static string[] package_com_prisatix_android_agent_metrics_mappings;

		/// <summary>
		/// Table for the util package, null until its converter first runs.
		/// </summary>
		static string[] package_com_prisatix_android_agent_util_mappings;

		/// <summary>
		/// Table for com/prisatix/android/app, whose .NET names use
		/// Prisatix.MAUI.Binding.Android.App.
		/// </summary>
		static string[] package_com_prisatix_android_app_mappings;

		/// <summary>
		/// Ensures that the Java package names are known to Xamarin.Android.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The first array holds package paths and the second holds converters. Item i of one
			// belongs with item i of the other, and both hold eleven items. Adding, removing or
			// reordering a package therefore means editing both arrays at the same position, or
			// names would be sent to the wrong table.
			TypeManager .RegisterPackages (
				new string [] {
					"com/prisatix/android/agent",
					"com/prisatix/android/agent/comm",
					"com/prisatix/android/agent/comm/ssl",
					"com/prisatix/android/agent/conf",
					"com/prisatix/android/agent/crash",
					"com/prisatix/android/agent/data",
					"com/prisatix/android/agent/db",
					"com/prisatix/android/agent/events/eventsapi",
					"com/prisatix/android/agent/metrics",
					"com/prisatix/android/agent/util",
					"com/prisatix/android/app"
				},
				new Converter<string, Type> [] {
					lookup_com_prisatix_android_agent_package,
					lookup_com_prisatix_android_agent_comm_package,
					lookup_com_prisatix_android_agent_comm_ssl_package,
					lookup_com_prisatix_android_agent_conf_package,
					lookup_com_prisatix_android_agent_crash_package,
					lookup_com_prisatix_android_agent_data_package,
					lookup_com_prisatix_android_agent_db_package,
					lookup_com_prisatix_android_agent_events_eventsapi_package,
					lookup_com_prisatix_android_agent_metrics_package,
					lookup_com_prisatix_android_agent_util_package,
					lookup_com_prisatix_android_app_package,
				}
			);
		}

		/// <summary>
		/// The attribute silences the trimming analyzer's warning that the string given to
		/// Type.GetType cannot be resolved at build time. If a trimmed build drops a listed wrapper
		/// type, GetType finds nothing and the lookup yields null instead of failing at build time.
		/// </summary>
		[global::System .Diagnostics .CodeAnalysis .UnconditionalSuppressMessage (
				"Trimming",
				"IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			// The entries have the form "javaName:DotNetName", for example
			// "com/prisatix/android/agent/Core:Prisatix.MAUI.Binding.Android.Core". The Java side
			// uses slashes between package parts and '$' for a nested class.
			var typename = TypeManager .LookupTypeMapping (mappings, javaType);
			// No entry matched, for example a class that has no line in this table. Returning here
			// also keeps a null name away from Type.GetType, which throws ArgumentNullException
			// for null.
			if (typename == null)
				return null;
			// The one-argument Type.GetType takes a name that is not assembly-qualified, searches
			// the calling assembly and the core library, and returns null rather than throwing
			// when nothing is found.
			return Type .GetType (typename);
		}

		/// <summary>
		/// The converter for "com/prisatix/android/agent" receives a Java class name of that
		/// package and returns its wrapper type, or null. Nested classes such as
		/// "BasicSegment$UpdatableDataGenerator" need their own entry; an entry for the outer class
		/// alone does not cover them.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_package (string klass)
		{
			// The table is built on the first call only. Each later call finds the field already
			// set and goes straight to Lookup.
			if (package_com_prisatix_android_agent_mappings == null) {
				// Each string joins the Java name and the .NET name with a colon. A '$' in the
				// Java name appears as '/' in the .NET name, so
				// "com/prisatix/android/agent/WebRequestUtils$FormattedUrl" maps to
				// "Prisatix.MAUI.Binding.Android.WebRequestUtils/FormattedUrl". Classes of this
				// package map straight into Prisatix.MAUI.Binding.Android, with no segment for
				// "agent".
				package_com_prisatix_android_agent_mappings = new string[] {
					"com/prisatix/android/agent/ActionThreadLocal:Prisatix.MAUI.Binding.Android.ActionThreadLocal",
					"com/prisatix/android/agent/AdkSettings:Prisatix.MAUI.Binding.Android.AdkSettings",
					"com/prisatix/android/agent/AgentUtil:Prisatix.MAUI.Binding.Android.AgentUtil",
					"com/prisatix/android/agent/ApacheUtil:Prisatix.MAUI.Binding.Android.ApacheUtil",
					"com/prisatix/android/agent/AppFgBgStateListener:Prisatix.MAUI.Binding.Android.AppFgBgStateListener",
					"com/prisatix/android/agent/BasicSegment:Prisatix.MAUI.Binding.Android.BasicSegment",
					"com/prisatix/android/agent/BasicSegment$UpdatableDataGenerator:Prisatix.MAUI.Binding.Android.BasicSegment/UpdatableDataGenerator",
					"com/prisatix/android/agent/CalloutTable:Prisatix.MAUI.Binding.Android.CalloutTable",
					"com/prisatix/android/agent/CommunicationManager:Prisatix.MAUI.Binding.Android.CommunicationManager",
					"com/prisatix/android/agent/CommunicationManager$WriteLock:Prisatix.MAUI.Binding.Android.CommunicationManager/WriteLock",
					"com/prisatix/android/agent/ConnectionAttemptMonitor:Prisatix.MAUI.Binding.Android.ConnectionAttemptMonitor",
					"com/prisatix/android/agent/Core:Prisatix.MAUI.Binding.Android.Core",
					"com/prisatix/android/agent/CrashReporter:Prisatix.MAUI.Binding.Android.CrashReporter",
					"com/prisatix/android/agent/CrashSegment:Prisatix.MAUI.Binding.Android.CrashSegment",
					"com/prisatix/android/agent/CustomSegment:Prisatix.MAUI.Binding.Android.CustomSegment",
					"com/prisatix/android/agent/DTXActionImpl:Prisatix.MAUI.Binding.Android.DTXActionImpl",
					"com/prisatix/android/agent/DTXAutoAction:Prisatix.MAUI.Binding.Android.DTXAutoAction",
					"com/prisatix/android/agent/DeviceStartTimeProvider:Prisatix.MAUI.Binding.Android.DeviceStartTimeProvider",
					"com/prisatix/android/agent/Prisatix:Prisatix.MAUI.Binding.Android.Prisatix",
					"com/prisatix/android/agent/ErrorSegment:Prisatix.MAUI.Binding.Android.ErrorSegment",
					"com/prisatix/android/agent/EventType:Prisatix.MAUI.Binding.Android.EventType",
					"com/prisatix/android/agent/Global:Prisatix.MAUI.Binding.Android.Global",
					"com/prisatix/android/agent/JavascriptAgentInterface:Prisatix.MAUI.Binding.Android.JavascriptAgentInterface",
					"com/prisatix/android/agent/RootDetector:Prisatix.MAUI.Binding.Android.RootDetector",
					"com/prisatix/android/agent/SegmentConstants:Prisatix.MAUI.Binding.Android.SegmentConstants",
					"com/prisatix/android/agent/SelfMonitoringSegment:Prisatix.MAUI.Binding.Android.SelfMonitoringSegment",
					"com/prisatix/android/agent/SrBeaconParamListener:Prisatix.MAUI.Binding.Android.SrBeaconParamListener",
					"com/prisatix/android/agent/TimeLineProvider:Prisatix.MAUI.Binding.Android.TimeLineProvider",
					"com/prisatix/android/agent/Version:Prisatix.MAUI.Binding.Android.Version",
					"com/prisatix/android/agent/VisitSegment:Prisatix.MAUI.Binding.Android.VisitSegment",
					"com/prisatix/android/agent/WebReqSegment:Prisatix.MAUI.Binding.Android.WebReqSegment",
					"com/prisatix/android/agent/WebReqTag:Prisatix.MAUI.Binding.Android.WebReqTag",
					"com/prisatix/android/agent/WebRequestTiming:Prisatix.MAUI.Binding.Android.WebRequestTiming",
					"com/prisatix/android/agent/WebRequestUtils:Prisatix.MAUI.Binding.Android.WebRequestUtils",
					"com/prisatix/android/agent/WebRequestUtils$FormattedUrl:Prisatix.MAUI.Binding.Android.WebRequestUtils/FormattedUrl",
				};
			}
			// Returns whatever Lookup gives: the wrapper Type, or null when the name has no entry
			// here or the mapped name cannot be loaded.
			return Lookup (package_com_prisatix_android_agent_mappings, klass);
		}
		/// <summary>
		/// Converter paired with the second path in RegisterPackages. It follows the same
		/// build-once-then-Lookup pattern as the agent converter.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_comm_package (string klass)
		{
			// This table covers only classes directly in "com/prisatix/android/agent/comm".
			// Classes of the "comm/ssl" subpackage go to their own converter and table below.
			if (package_com_prisatix_android_agent_comm_mappings == null) {
				// Eight entries. For example, "com/prisatix/android/agent/comm/HttpResponse" maps
				// to "Prisatix.MAUI.Binding.Android.Comm.HttpResponse".
				package_com_prisatix_android_agent_comm_mappings = new string[] {
					"com/prisatix/android/agent/comm/CommHandler:Prisatix.MAUI.Binding.Android.Comm.CommHandler",
					"com/prisatix/android/agent/comm/CommunicationProblemListenerTask:Prisatix.MAUI.Binding.Android.Comm.CommunicationProblemListenerTask",
					"com/prisatix/android/agent/comm/HttpConstants:Prisatix.MAUI.Binding.Android.Comm.HttpConstants",
					"com/prisatix/android/agent/comm/HttpResponse:Prisatix.MAUI.Binding.Android.Comm.HttpResponse",
					"com/prisatix/android/agent/comm/InvalidConfigurationException:Prisatix.MAUI.Binding.Android.Comm.InvalidConfigurationException",
					"com/prisatix/android/agent/comm/InvalidResponseException:Prisatix.MAUI.Binding.Android.Comm.InvalidResponseException",
					"com/prisatix/android/agent/comm/MonitoringDataPacket:Prisatix.MAUI.Binding.Android.Comm.MonitoringDataPacket",
					"com/prisatix/android/agent/comm/RequestExecutor:Prisatix.MAUI.Binding.Android.Comm.RequestExecutor",
				};
			}
			// A name from the ssl subpackage finds no entry in this table, so Lookup returns null
			// for it here.
			return Lookup (package_com_prisatix_android_agent_comm_mappings, klass);
		}
		/// <summary>
		/// Converter paired with the third path, "com/prisatix/android/agent/comm/ssl", in
		/// RegisterPackages.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_comm_ssl_package (string klass)
		{
			if (package_com_prisatix_android_agent_comm_ssl_mappings == null) {
				// Both entries add an Ssl segment after Comm on the .NET side, one segment per
				// Java package segment below agent.
				package_com_prisatix_android_agent_comm_ssl_mappings = new string[] {
					"com/prisatix/android/agent/comm/ssl/LocalX509TrustManager:Prisatix.MAUI.Binding.Android.Comm.Ssl.LocalX509TrustManager",
					"com/prisatix/android/agent/comm/ssl/SimpleX509TrustManager:Prisatix.MAUI.Binding.Android.Comm.Ssl.SimpleX509TrustManager",
				};
			}
			// Returns the wrapper Type for one of the two listed names; any other name gives null.
			return Lookup (package_com_prisatix_android_agent_comm_ssl_mappings, klass);
		}
		/// <summary>
		/// Converter for the conf package, paired with the fourth path in RegisterPackages.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_conf_package (string klass)
		{
			if (package_com_prisatix_android_agent_conf_mappings == null) {
				// Nested classes each have their own line.
				// "com/prisatix/android/agent/conf/RageTapConfiguration$Builder" maps to
				// "Prisatix.MAUI.Binding.Android.Conf.RageTapConfiguration/Builder", separate from
				// the line for RageTapConfiguration itself.
				package_com_prisatix_android_agent_conf_mappings = new string[] {
					"com/prisatix/android/agent/conf/AgentMode:Prisatix.MAUI.Binding.Android.Conf.AgentMode",
					"com/prisatix/android/agent/conf/BuilderUtil:Prisatix.MAUI.Binding.Android.Conf.BuilderUtil",
					"com/prisatix/android/agent/conf/ComposeDependencyChecker:Prisatix.MAUI.Binding.Android.Conf.ComposeDependencyChecker",
					"com/prisatix/android/agent/conf/Configuration:Prisatix.MAUI.Binding.Android.Conf.Configuration",
					"com/prisatix/android/agent/conf/ConfigurationBuilder:Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder",
					"com/prisatix/android/agent/conf/ConfigurationFactory:Prisatix.MAUI.Binding.Android.Conf.ConfigurationFactory",
					"com/prisatix/android/agent/conf/ConfigurationPreset:Prisatix.MAUI.Binding.Android.Conf.ConfigurationPreset",
					"com/prisatix/android/agent/conf/DataCollectionLevel:Prisatix.MAUI.Binding.Android.Conf.DataCollectionLevel",
					"com/prisatix/android/agent/conf/PrisatixConfigurationBuilder:Prisatix.MAUI.Binding.Android.Conf.PrisatixConfigurationBuilder",
					"com/prisatix/android/agent/conf/InitialServerIdProvider:Prisatix.MAUI.Binding.Android.Conf.InitialServerIdProvider",
					"com/prisatix/android/agent/conf/InstrumentationFlavor:Prisatix.MAUI.Binding.Android.Conf.InstrumentationFlavor",
					"com/prisatix/android/agent/conf/PreferencesManager:Prisatix.MAUI.Binding.Android.Conf.PreferencesManager",
					"com/prisatix/android/agent/conf/PrivacyRules:Prisatix.MAUI.Binding.Android.Conf.PrivacyRules",
					"com/prisatix/android/agent/conf/RageTapConfiguration:Prisatix.MAUI.Binding.Android.Conf.RageTapConfiguration",
					"com/prisatix/android/agent/conf/RageTapConfiguration$Builder:Prisatix.MAUI.Binding.Android.Conf.RageTapConfiguration/Builder",
					"com/prisatix/android/agent/conf/ReplayConfiguration:Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration",
					"com/prisatix/android/agent/conf/ReplayConfiguration$Builder:Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration/Builder",
					"com/prisatix/android/agent/conf/ServerConfiguration:Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration",
					"com/prisatix/android/agent/conf/ServerConfiguration$Builder:Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration/Builder",
					"com/prisatix/android/agent/conf/ServerConfiguration$Status:Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration/Status",
					"com/prisatix/android/agent/conf/ServerConfigurationManager:Prisatix.MAUI.Binding.Android.Conf.ServerConfigurationManager",
					"com/prisatix/android/agent/conf/SessionSplitConfiguration:Prisatix.MAUI.Binding.Android.Conf.SessionSplitConfiguration",
					"com/prisatix/android/agent/conf/SessionSplitConfiguration$Builder:Prisatix.MAUI.Binding.Android.Conf.SessionSplitConfiguration/Builder",
					"com/prisatix/android/agent/conf/UserPrivacyOptions:Prisatix.MAUI.Binding.Android.Conf.UserPrivacyOptions",
					"com/prisatix/android/agent/conf/UserPrivacyOptions$Builder:Prisatix.MAUI.Binding.Android.Conf.UserPrivacyOptions/Builder",
				};
			}
			// Same lookup as the other converters, now over the conf table.
			return Lookup (package_com_prisatix_android_agent_conf_mappings, klass);
		}
		/// <summary>
		/// Converter for the crash package, paired with the fifth path in RegisterPackages.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_crash_package (string klass)
		{
			if (package_com_prisatix_android_agent_crash_mappings == null) {
				// Six entries, all mapped into Prisatix.MAUI.Binding.Android.Crash.
				package_com_prisatix_android_agent_crash_mappings = new string[] {
					"com/prisatix/android/agent/crash/CrashCatcher:Prisatix.MAUI.Binding.Android.Crash.CrashCatcher",
					"com/prisatix/android/agent/crash/JavaStacktraceProcessor:Prisatix.MAUI.Binding.Android.Crash.JavaStacktraceProcessor",
					"com/prisatix/android/agent/crash/PlatformType:Prisatix.MAUI.Binding.Android.Crash.PlatformType",
					"com/prisatix/android/agent/crash/StacktraceData:Prisatix.MAUI.Binding.Android.Crash.StacktraceData",
					"com/prisatix/android/agent/crash/StacktraceProcessorFactory:Prisatix.MAUI.Binding.Android.Crash.StacktraceProcessorFactory",
					"com/prisatix/android/agent/crash/XamarinStacktraceProcessor:Prisatix.MAUI.Binding.Android.Crash.XamarinStacktraceProcessor",
				};
			}
			// Yields null for any crash-package name that has no line above.
			return Lookup (package_com_prisatix_android_agent_crash_mappings, klass);
		}
		/// <summary>
		/// Converter for the data package, paired with the sixth path in RegisterPackages.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_data_package (string klass)
		{
			if (package_com_prisatix_android_agent_data_mappings == null) {
				// Two entries. "com/prisatix/android/agent/data/Session" maps to
				// "Prisatix.MAUI.Binding.Android.Data.Session".
				package_com_prisatix_android_agent_data_mappings = new string[] {
					"com/prisatix/android/agent/data/RandomFactory:Prisatix.MAUI.Binding.Android.Data.RandomFactory",
					"com/prisatix/android/agent/data/Session:Prisatix.MAUI.Binding.Android.Data.Session",
				};
			}
			// Returns the Type found through the data table, or null.
			return Lookup (package_com_prisatix_android_agent_data_mappings, klass);
		}
		/// <summary>
		/// Converter for the db package, paired with the seventh path in RegisterPackages.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_db_package (string klass)
		{
			if (package_com_prisatix_android_agent_db_mappings == null) {
				// The nested "DatabaseWriteQueue$DatabaseRecord" maps to
				// "Prisatix.MAUI.Binding.Android.DB.DatabaseWriteQueue/DatabaseRecord", following
				// the '$'-to-'/' rule.
				package_com_prisatix_android_agent_db_mappings = new string[] {
					"com/prisatix/android/agent/db/DataAccessObject:Prisatix.MAUI.Binding.Android.DB.DataAccessObject",
					"com/prisatix/android/agent/db/DatabaseWriteQueue:Prisatix.MAUI.Binding.Android.DB.DatabaseWriteQueue",
					"com/prisatix/android/agent/db/DatabaseWriteQueue$DatabaseRecord:Prisatix.MAUI.Binding.Android.DB.DatabaseWriteQueue/DatabaseRecord",
					"com/prisatix/android/agent/db/EventsDbHelper:Prisatix.MAUI.Binding.Android.DB.EventsDbHelper",
					"com/prisatix/android/agent/db/MonitoringDataEntity:Prisatix.MAUI.Binding.Android.DB.MonitoringDataEntity",
					"com/prisatix/android/agent/db/ParmDbHelper:Prisatix.MAUI.Binding.Android.DB.ParmDbHelper",
				};
			}
			// Returns the Type found through the db table, or null.
			return Lookup (package_com_prisatix_android_agent_db_mappings, klass);
		}
		/// <summary>
		/// Converter for events/eventsapi, paired with the eighth path in RegisterPackages. It only
		/// sees names from that two-level package.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_events_eventsapi_package (string klass)
		{
			if (package_com_prisatix_android_agent_events_eventsapi_mappings == null) {
				// Fourteen entries, four of them nested Builder classes, each mapped into
				// Prisatix.MAUI.Binding.Android.Events.Eventsapi.
				package_com_prisatix_android_agent_events_eventsapi_mappings = new string[] {
					"com/prisatix/android/agent/events/eventsapi/CopyAttributeFilter:Prisatix.MAUI.Binding.Android.Events.Eventsapi.CopyAttributeFilter",
					"com/prisatix/android/agent/events/eventsapi/EnrichmentAttribute:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EnrichmentAttribute",
					"com/prisatix/android/agent/events/eventsapi/EnrichmentAttributesGenerator:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EnrichmentAttributesGenerator",
					"com/prisatix/android/agent/events/eventsapi/EventMetrics:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetrics",
					"com/prisatix/android/agent/events/eventsapi/EventMetrics$Builder:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetrics/Builder",
					"com/prisatix/android/agent/events/eventsapi/EventMetricsAggregator:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator",
					"com/prisatix/android/agent/events/eventsapi/EventMetricsAggregator$Builder:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregator/Builder",
					"com/prisatix/android/agent/events/eventsapi/EventMetricsAggregatorFactory:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventMetricsAggregatorFactory",
					"com/prisatix/android/agent/events/eventsapi/EventPayloadGenerator:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventPayloadGenerator",
					"com/prisatix/android/agent/events/eventsapi/EventPayloadUtility:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventPayloadUtility",
					"com/prisatix/android/agent/events/eventsapi/EventSegment:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventSegment",
					"com/prisatix/android/agent/events/eventsapi/EventSegment$Builder:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventSegment/Builder",
					"com/prisatix/android/agent/events/eventsapi/EventWriter:Prisatix.MAUI.Binding.Android.Events.Eventsapi.EventWriter",
					"com/prisatix/android/agent/events/eventsapi/NonEmptyStringOverridingStrategy:Prisatix.MAUI.Binding.Android.Events.Eventsapi.NonEmptyStringOverridingStrategy",
				};
			}
			// Returns the Type found through the events table, or null.
			return Lookup (package_com_prisatix_android_agent_events_eventsapi_mappings, klass);
		}
		/// <summary>
		/// Converter for the metrics package, paired with the ninth path in RegisterPackages.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_metrics_package (string klass)
		{
			if (package_com_prisatix_android_agent_metrics_mappings == null) {
				// Five entries. "com/prisatix/android/agent/metrics/AppVersion" maps to
				// "Prisatix.MAUI.Binding.Android.Metrics.AppVersion".
				package_com_prisatix_android_agent_metrics_mappings = new string[] {
					"com/prisatix/android/agent/metrics/AndroidMetrics:Prisatix.MAUI.Binding.Android.Metrics.AndroidMetrics",
					"com/prisatix/android/agent/metrics/AppVersion:Prisatix.MAUI.Binding.Android.Metrics.AppVersion",
					"com/prisatix/android/agent/metrics/AppVersionTracker:Prisatix.MAUI.Binding.Android.Metrics.AppVersionTracker",
					"com/prisatix/android/agent/metrics/BatteryTracker:Prisatix.MAUI.Binding.Android.Metrics.BatteryTracker",
					"com/prisatix/android/agent/metrics/ConnectionType:Prisatix.MAUI.Binding.Android.Metrics.ConnectionType",
				};
			}
			// Returns the Type found through the metrics table, or null.
			return Lookup (package_com_prisatix_android_agent_metrics_mappings, klass);
		}
		/// <summary>
		/// Converter for the util package, paired with the tenth path in RegisterPackages.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_util_package (string klass)
		{
			if (package_com_prisatix_android_agent_util_mappings == null) {
				// Two entries, both mapped into Prisatix.MAUI.Binding.Android.Util.
				package_com_prisatix_android_agent_util_mappings = new string[] {
					"com/prisatix/android/agent/util/SdkVersionProviderImpl:Prisatix.MAUI.Binding.Android.Util.SdkVersionProviderImpl",
					"com/prisatix/android/agent/util/Utility:Prisatix.MAUI.Binding.Android.Util.Utility",
				};
			}
			// Returns the Type found through the util table, or null.
			return Lookup (package_com_prisatix_android_agent_util_mappings, klass);
		}
		/// <summary>
		/// This converter handles "com/prisatix/android/app", which lies outside the "agent" tree.
		/// It is still listed last in both arrays of RegisterPackages so that the two positions
		/// match.
		/// </summary>
		static Type lookup_com_prisatix_android_app_package (string klass)
		{
			// Built on the first call only, like the other tables.
			if (package_com_prisatix_android_app_mappings == null) {
				// Three entries. "com/prisatix/android/app/LcContext" maps to
				// "Prisatix.MAUI.Binding.Android.App.LcContext".
				package_com_prisatix_android_app_mappings = new string[] {
					"com/prisatix/android/app/Application:Prisatix.MAUI.Binding.Android.App.Application",
					"com/prisatix/android/app/LcCallbacks:Prisatix.MAUI.Binding.Android.App.LcCallbacks",
					"com/prisatix/android/app/LcContext:Prisatix.MAUI.Binding.Android.App.LcContext",
				};
			}
			// Returns the wrapper Type for an app-package name, or null when the name is not one
			// of the three listed or cannot be loaded.
			return Lookup (package_com_prisatix_android_app_mappings, klass);
		}
	}
}
