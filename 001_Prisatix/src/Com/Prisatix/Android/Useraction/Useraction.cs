using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Com.Prisatix.Android.Agent;
using Com.Prisatix.Android.Agent.Measurement;
using Com.Prisatix.Android.Lifecycle;
using Com.Prisatix.Android.Useraction;
using Prisatix.MAUI.Binding.Android;
using Prisatix.MAUI.Binding.Android.Data;

namespace Com.Prisatix.Android.Useraction;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='ActionNameCustomizer']"
[global::Android.Runtime.RegisterAttribute("com/prisatix/android/useraction/ActionNameCustomizer", "", "Com.Prisatix.Android.Useraction.IActionNameCustomizerInvoker")]
public partial interface IActionNameCustomizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='ActionNameCustomizer']/method[@name='customize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("customize", "(Ljava/lang/String;)Ljava/lang/String;", "GetCustomize_Ljava_lang_String_Handler:Com.Prisatix.Android.Useraction.IActionNameCustomizerInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe string? Customize (string? p0);

}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']"
[global::Android.Runtime.RegisterAttribute("com/prisatix/android/useraction/UserAction", "", "Com.Prisatix.Android.Useraction.IUserActionInvoker")]
public partial interface IUserAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// Read-only property bound to the Java method isFinalized. The signature "()Z" means no
	/// arguments and a Java boolean result, which arrives here as a C# bool. The name is the
	/// agent's own term and has nothing to do with .NET finalizers or IDisposable. The runtime
	/// matches the Java method by the name and signature in the Register attribute, not by this C#
	/// name, so renaming the property is harmless but editing that string breaks the call.
	/// </summary>
	bool IsFinalized {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']/method[@name='isFinalized' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isFinalized", "()Z", "GetIsFinalizedHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.MAUI.Binding.Android")] get;
	}

	/// <summary>
	/// Bound to getServerId with signature "()I". A Java int is a signed 32-bit value and maps
	/// directly to a C# int with no conversion, so the full negative range can appear. The handler
	/// string names a connector on IUserActionInvoker. Renaming that invoker type or its connector
	/// method without updating the string breaks dispatch when a C# class implements this
	/// interface.
	/// </summary>
	int ServerId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']/method[@name='getServerId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getServerId", "()I", "GetGetServerIdHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.MAUI.Binding.Android")] get;
	}

	/// <summary>
	/// The Java return type is com/prisatix/android/agent/data/Session, but the binding maps it
	/// into the Prisatix.MAUI.Binding.Android.Data namespace. The Register signature must keep the
	/// Java descriptor even though the C# type lives elsewhere. Unlike most reference results in
	/// this file, this property has no nullable annotation.
	/// </summary>
	global::Prisatix.MAUI.Binding.Android.Data.Session Session {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']/method[@name='getSession' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSession", "()Lcom/prisatix/android/agent/data/Session;", "GetGetSessionHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.MAUI.Binding.Android")] get;
	}

	/// <summary>
	/// Bound to getTagId, signature "()J". The J descriptor is a Java long, which is 64 bits and
	/// maps to a C# long. Storing it in an int would truncate values above 2147483647.
	/// </summary>
	long TagId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']/method[@name='getTagId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTagId", "()J", "GetGetTagIdHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.MAUI.Binding.Android")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']/method[@name='addChildEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
	[global::Android.Runtime.Register ("addChildEvent", "(Lcom/prisatix/android/agent/CustomSegment;)V", "GetAddChildEvent_Lcom_prisatix_android_agent_CustomSegment_Handler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void AddChildEvent (global::Prisatix.MAUI.Binding.Android.CustomSegment? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void ReportValue (string? p0, string? p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']/method[@name='startTimer' and count(parameter)=0]"
	[global::Android.Runtime.Register ("startTimer", "()V", "GetStartTimerHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void StartTimer ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']/method[@name='startTimer' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("startTimer", "(I)V", "GetStartTimer_IHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void StartTimer (int p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']/method[@name='startTimerIfNeeded' and count(parameter)=0]"
	[global::Android.Runtime.Register ("startTimerIfNeeded", "()V", "GetStartTimerIfNeededHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void StartTimerIfNeeded ();

}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserActionFactory']"
[global::Android.Runtime.RegisterAttribute("com/prisatix/android/useraction/UserActionFactory", "", "Com.Prisatix.Android.Useraction.IUserActionFactoryInvoker")]
public partial interface IUserActionFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserActionFactory']/method[@name='createUserAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
	[global::Android.Runtime.Register ("createUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;", "GetCreateUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Useraction.IUserActionFactoryInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe global::Com.Prisatix.Android.Useraction.IUserAction? CreateUserAction (string? p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? p1);

}
