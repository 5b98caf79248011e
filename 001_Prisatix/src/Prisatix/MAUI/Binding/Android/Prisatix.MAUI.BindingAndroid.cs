/*
 * Declares .NET interfaces for Java interfaces of the agent package, so that managed Android code
 * can call them or implement them. There are four: a provider of static, dynamic and session
 * metrics; an action that reports events, values and errors and can be cancelled or left; a user
 * action whose name can be read and changed; and a startup entry that takes a server
 * configuration. Each member is tied to its Java method by a Register attribute. That attribute
 * gives the Java name, the JNI descriptor and a connector naming a handler on the matching Invoker
 * type. The descriptor must match Java exactly, because overloads such as ReportValue differ only
 * in their second parameter letter: D, I, J or a String class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Android.Views;
using Com.Prisatix.Android.Agent;
using Com.Prisatix.Android.Agent.Measurement;
using Com.Prisatix.Android.Lifecycle;
using Com.Prisatix.Android.Useraction;
using Prisatix.MAUI.Binding.Android;
using Prisatix.MAUI.Binding.Android.Conf;
using Prisatix.MAUI.Binding.Android.Data;
using Prisatix.MAUI.Binding.Android.Metrics;
using Java.Lang;

namespace Prisatix.MAUI.Binding.Android;
// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='BasicMetricsProvider']"
[global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/BasicMetricsProvider", "", "Prisatix.MAUI.Binding.Android.IBasicMetricsProviderInvoker")]
public partial interface IBasicMetricsProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='BasicMetricsProvider']/method[@name='obtainDynamicBasicMetrics' and count(parameter)=0]"
	[global::Android.Runtime.Register ("obtainDynamicBasicMetrics", "()Lcom/prisatix/android/agent/metrics/DynamicBasicMetrics;", "GetObtainDynamicBasicMetricsHandler:Prisatix.MAUI.Binding.Android.IBasicMetricsProviderInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe global::Prisatix.MAUI.Binding.Android.Metrics.IDynamicBasicMetrics? ObtainDynamicBasicMetrics ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='BasicMetricsProvider']/method[@name='obtainSessionInformation' and count(parameter)=0]"
	[global::Android.Runtime.Register ("obtainSessionInformation", "()Lcom/prisatix/android/agent/metrics/SessionInformationMetrics;", "GetObtainSessionInformationHandler:Prisatix.MAUI.Binding.Android.IBasicMetricsProviderInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe global::Prisatix.MAUI.Binding.Android.Metrics.ISessionInformationMetrics? ObtainSessionInformation ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='BasicMetricsProvider']/method[@name='obtainStaticBasicMetrics' and count(parameter)=0]"
	[global::Android.Runtime.Register ("obtainStaticBasicMetrics", "()Lcom/prisatix/android/agent/metrics/StaticBasicMetrics;", "GetObtainStaticBasicMetricsHandler:Prisatix.MAUI.Binding.Android.IBasicMetricsProviderInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe global::Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetrics? ObtainStaticBasicMetrics ();

}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']"
[global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/DTXAction", "", "Prisatix.MAUI.Binding.Android.IDTXActionInvoker")]
public partial interface IDTXAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// Read-only property bound to the Java getter isFinished. Its descriptor ()Z means no
	/// arguments and a JNI boolean result, which maps to bool. The Register attribute sits on the
	/// get accessor because that accessor is the bound Java method, not the property itself. A
	/// setter would need its own registered Java method, as ActionName shows further down.
	/// </summary>
	bool IsFinished {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='isFinished' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isFinished", "()Z", "GetIsFinishedHandler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")] get;
	}

	/// <summary>
	/// Bound to getRequestTag with descriptor ()Ljava/lang/String;, so the Java String result
	/// arrives as a .NET string. The string? annotation records that a Java String reference may be
	/// null, so callers should check for null before using the tag.
	/// </summary>
	string? RequestTag {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='getRequestTag' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")] get;
	}

	/// <summary>
	/// Has the same ()Ljava/lang/String; shape as RequestTag and differs only in the Java name and
	/// the handler. A Java-side rename must update both the Register name and the connector
	/// handler. The handler names in this file follow the pattern Get + Java method name + Handler,
	/// with descriptor parts appended for overloads: getRequestTagHeader becomes
	/// GetGetRequestTagHeaderHandler, and reportValue(String,double) becomes
	/// GetReportValue_Ljava_lang_String_DHandler.
	/// </summary>
	string? RequestTagHeader {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='getRequestTagHeader' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRequestTagHeader", "()Ljava/lang/String;", "GetGetRequestTagHeaderHandler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='cancel' and count(parameter)=0]"
	[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void Cancel ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='leaveAction' and count(parameter)=0]"
	[global::Android.Runtime.Register ("leaveAction", "()V", "GetLeaveActionHandler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void LeaveAction ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;I)V", "GetReportError_Ljava_lang_String_IHandler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportError (string? p0, int p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetReportError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportError (string? p0, global::Java.Lang.Throwable? p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("reportEvent", "(Ljava/lang/String;)V", "GetReportEvent_Ljava_lang_String_Handler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportEvent (string? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
	[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;D)V", "GetReportValue_Ljava_lang_String_DHandler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportValue (string? p0, double p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and (parameter[2][@type='int'])]"
	[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;I)V", "GetReportValue_Ljava_lang_String_IHandler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportValue (string? p0, int p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportValue (string? p0, string? p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and (parameter[2][@type='long'])]"
	[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;J)V", "GetReportValue_Ljava_lang_String_JHandler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportValue (string? p0, long p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='tagRequest' and count(parameter)=1 and parameter[1][@type='java.net.HttpURLConnection']]"
	[Obsolete("deprecated")]
	[global::Android.Runtime.Register ("tagRequest", "(Ljava/net/HttpURLConnection;)V", "GetTagRequest_Ljava_net_HttpURLConnection_Handler:Prisatix.MAUI.Binding.Android.IDTXActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void TagRequest (global::Java.Net.HttpURLConnection? p0);

}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']"
[global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/ModifiableUserAction", "", "Prisatix.MAUI.Binding.Android.IModifiableUserActionInvoker")]
public partial interface IModifiableUserAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// Read-write property bound to two Java methods. The getter maps to getActionName,
	/// ()Ljava/lang/String;, and the setter maps to setActionName, (Ljava/lang/String;)V, where V
	/// is a void return. Each accessor carries its own Register attribute, which is how one C#
	/// property pairs two Java methods. The interface also declares Cancel, ReportError,
	/// ReportEvent and ReportValue with the same descriptors as IDTXAction, but with handlers on
	/// its own Invoker. It has no IsFinished, request tags, LeaveAction or TagRequest.
	/// </summary>
	string? ActionName {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='getActionName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getActionName", "()Ljava/lang/String;", "GetGetActionNameHandler:Prisatix.MAUI.Binding.Android.IModifiableUserActionInvoker, Prisatix.MAUI.Binding.Android")] get;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='setActionName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setActionName", "(Ljava/lang/String;)V", "GetSetActionName_Ljava_lang_String_Handler:Prisatix.MAUI.Binding.Android.IModifiableUserActionInvoker, Prisatix.MAUI.Binding.Android")] set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='cancel' and count(parameter)=0]"
	[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Prisatix.MAUI.Binding.Android.IModifiableUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void Cancel ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;I)V", "GetReportError_Ljava_lang_String_IHandler:Prisatix.MAUI.Binding.Android.IModifiableUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportError (string? p0, int p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetReportError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Prisatix.MAUI.Binding.Android.IModifiableUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportError (string? p0, global::Java.Lang.Throwable? p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("reportEvent", "(Ljava/lang/String;)V", "GetReportEvent_Ljava_lang_String_Handler:Prisatix.MAUI.Binding.Android.IModifiableUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportEvent (string? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
	[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;D)V", "GetReportValue_Ljava_lang_String_DHandler:Prisatix.MAUI.Binding.Android.IModifiableUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportValue (string? p0, double p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and (parameter[2][@type='int'])]"
	[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;I)V", "GetReportValue_Ljava_lang_String_IHandler:Prisatix.MAUI.Binding.Android.IModifiableUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportValue (string? p0, int p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler:Prisatix.MAUI.Binding.Android.IModifiableUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportValue (string? p0, string? p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and (parameter[2][@type='long'])]"
	[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;J)V", "GetReportValue_Ljava_lang_String_JHandler:Prisatix.MAUI.Binding.Android.IModifiableUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportValue (string? p0, long p1);

}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='OneAgentStartup']"
[global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/OneAgentStartup", "", "Prisatix.MAUI.Binding.Android.IOneAgentStartupInvoker")]
public partial interface IOneAgentStartup : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='OneAgentStartup']/method[@name='start' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration']]"
	[global::Android.Runtime.Register ("start", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetStart_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler:Prisatix.MAUI.Binding.Android.IOneAgentStartupInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void Start (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p0);

}
