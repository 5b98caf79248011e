/*
 * Binds a Java interface with two string getters, an instance id and a session id, as read-only C#
 * properties. Implementations must also be Java peers, since the interface extends IJavaObject and
 * IJavaPeerable. IRumEventDispatcher.DispatchWebRequest takes this type as a parameter.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Prisatix.MAUI.Binding.Android.Metrics
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='SessionInformationMetrics']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/metrics/SessionInformationMetrics", "", "Prisatix.MAUI.Binding.Android.Metrics.ISessionInformationMetricsInvoker")]
    public interface ISessionInformationMetrics : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='SessionInformationMetrics']/method[@name='getInstanceId' and count(parameter)=0]"
        string InstanceId
        {
            // Each read crosses JNI and returns a managed string converted from the Java result.
            [global::Android.Runtime.Register("getInstanceId", "()Ljava/lang/String;", "GetGetInstanceIdHandler:Prisatix.MAUI.Binding.Android.Metrics.ISessionInformationMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='SessionInformationMetrics']/method[@name='getSessionId' and count(parameter)=0]"
        string SessionId
        {
            // The getter name, the "()Ljava/lang/String;" signature and the handler name must
            // match the Java method exactly, because the C# compiler does not check these strings.
            [global::Android.Runtime.Register("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler:Prisatix.MAUI.Binding.Android.Metrics.ISessionInformationMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }
    }
}
