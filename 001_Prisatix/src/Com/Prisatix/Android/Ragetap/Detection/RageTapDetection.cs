using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Com.Prisatix.Android.Agent;
using Com.Prisatix.Android.Lifecycle;
using Com.Prisatix.Android.Ragetap;
using Com.Prisatix.Android.Ragetap.Detection;

namespace Com.Prisatix.Android.Ragetap.Detection;
// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/interface[@name='RageTapListener']"
[global::Android.Runtime.RegisterAttribute("com/prisatix/android/ragetap/detection/RageTapListener", "", "Com.Prisatix.Android.Ragetap.Detection.IRageTapListenerInvoker")]
public partial interface IRageTapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/interface[@name='RageTapListener']/method[@name='onRageTap' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.agent.data.Session'] and parameter[2][@type='com.prisatix.android.ragetap.detection.RageTap'] and parameter[3][@type='boolean']]"
	[global::Android.Runtime.Register ("onRageTap", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/ragetap/detection/RageTap;Z)V", "GetOnRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_ZHandler:Com.Prisatix.Android.Ragetap.Detection.IRageTapListenerInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void OnRageTap (global::Prisatix.MAUI.Binding.Android.Data.Session? p0, global::Com.Prisatix.Android.Ragetap.Detection.RageTap? p1, bool p2);

}
