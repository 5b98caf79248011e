using System;
using Android.Runtime;
using Com.Prisatix.Android.Ragetap.Detection;
using Com.Prisatix.Android.Window;
using Java.Util.Concurrent;

namespace Prisatix.MAUI.Binding.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='SessionReplayComponentProvider']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/SessionReplayComponentProvider", "", "Prisatix.MAUI.Binding.Android.ISessionReplayComponentProviderInvoker")]
    public interface ISessionReplayComponentProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='SessionReplayComponentProvider']/method[@name='generateAgentStateListener' and count(parameter)=0]"
        [global::Android.Runtime.Register("generateAgentStateListener", "()Lcom/prisatix/android/agent/AgentStateListener;", "GetGenerateAgentStateListenerHandler:Prisatix.MAUI.Binding.Android.ISessionReplayComponentProviderInvoker, Prisatix.MAUI.Binding.Android")]
        global::Prisatix.MAUI.Binding.Android.IAgentStateListener GenerateAgentStateListener();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='SessionReplayComponentProvider']/method[@name='generateRageTapListener' and count(parameter)=0]"
        [global::Android.Runtime.Register("generateRageTapListener", "()Lcom/prisatix/android/ragetap/detection/RageTapListener;", "GetGenerateRageTapListenerHandler:Prisatix.MAUI.Binding.Android.ISessionReplayComponentProviderInvoker, Prisatix.MAUI.Binding.Android")]
        Com.Prisatix.Android.Ragetap.Detection.IRageTapListener GenerateRageTapListener();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='SessionReplayComponentProvider']/method[@name='generateWindowListenerFactory' and count(parameter)=0]"
        [global::Android.Runtime.Register("generateWindowListenerFactory", "()Lcom/prisatix/android/window/WindowListenerFactory;", "GetGenerateWindowListenerFactoryHandler:Prisatix.MAUI.Binding.Android.ISessionReplayComponentProviderInvoker, Prisatix.MAUI.Binding.Android")]
        Com.Prisatix.Android.Window.IWindowListenerFactory GenerateWindowListenerFactory();
    }
}
