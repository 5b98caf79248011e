using System;
using Android.Runtime;
using Prisatix.MAUI.Binding.Android.Metrics;
using Java.Lang;
using Org.Json;

namespace Prisatix.MAUI.Binding.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='RumEventDispatcher']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/RumEventDispatcher", "", "Prisatix.MAUI.Binding.Android.IRumEventDispatcherInvoker")]
    public interface IRumEventDispatcher : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='RumEventDispatcher']/method[@name='dispatchApiError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register("dispatchApiError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetDispatchApiError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Prisatix.MAUI.Binding.Android.IRumEventDispatcherInvoker, Prisatix.MAUI.Binding.Android")]
        void DispatchApiError(string p0, global::Java.Lang.Throwable p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='RumEventDispatcher']/method[@name='dispatchApiError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("dispatchApiError", "(Ljava/lang/String;I)V", "GetDispatchApiError_Ljava_lang_String_IHandler:Prisatix.MAUI.Binding.Android.IRumEventDispatcherInvoker, Prisatix.MAUI.Binding.Android")]
        void DispatchApiError(string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='RumEventDispatcher']/method[@name='dispatchInternalCrash' and count(parameter)=2 and parameter[1][@type='java.lang.Throwable'] and parameter[2][@type='long']]"
        [global::Android.Runtime.Register("dispatchInternalCrash", "(Ljava/lang/Throwable;J)V", "GetDispatchInternalCrash_Ljava_lang_Throwable_JHandler:Prisatix.MAUI.Binding.Android.IRumEventDispatcherInvoker, Prisatix.MAUI.Binding.Android")]
        void DispatchInternalCrash(global::Java.Lang.Throwable p0, long p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='RumEventDispatcher']/method[@name='dispatchWebRequest' and count(parameter)=5 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='com.prisatix.android.agent.metrics.SessionInformationMetrics'] and parameter[5][@type='boolean']]"
        [global::Android.Runtime.Register("dispatchWebRequest", "(Lorg/json/JSONObject;JJLcom/prisatix/android/agent/metrics/SessionInformationMetrics;Z)V", "GetDispatchWebRequest_Lorg_json_JSONObject_JJLcom_prisatix_android_agent_metrics_SessionInformationMetrics_ZHandler:Prisatix.MAUI.Binding.Android.IRumEventDispatcherInvoker, Prisatix.MAUI.Binding.Android")]
        void DispatchWebRequest(global::Org.Json.JSONObject p0, long p1, long p2, global::Prisatix.MAUI.Binding.Android.Metrics.ISessionInformationMetrics p3, bool p4);
    }
}
