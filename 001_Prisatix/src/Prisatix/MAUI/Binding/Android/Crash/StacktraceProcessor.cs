using System;
using Android.Runtime;
using Java.Lang;

namespace Prisatix.MAUI.Binding.Android.Crash
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.crash']/interface[@name='StacktraceProcessor']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/crash/StacktraceProcessor", "", "Prisatix.MAUI.Binding.Android.Crash.IStacktraceProcessorInvoker")]
    public interface IStacktraceProcessor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/interface[@name='StacktraceProcessor']/method[@name='process' and count(parameter)=0]"
        [global::Android.Runtime.Register("process", "()Lcom/prisatix/android/agent/crash/StacktraceData;", "GetProcessHandler:Prisatix.MAUI.Binding.Android.Crash.IStacktraceProcessorInvoker, Prisatix.MAUI.Binding.Android")]
        global::Prisatix.MAUI.Binding.Android.Crash.StacktraceData Process();
    }
}
