using Android.Runtime;

namespace Com.Prisatix.Android.Agent.Lifecycle
{
    /// <java-name>com/prisatix/android/agent/lifecycle/OneAgentLifecycleManagerBridge</java-name>
    [global::Android.Runtime.Register("com/prisatix/android/agent/lifecycle/OneAgentLifecycleManagerBridge", "", "Com.Prisatix.Android.Agent.Lifecycle.IOneAgentLifecycleManagerBridgeInvoker")]
    public interface IOneAgentLifecycleManagerBridge : global::Android.Runtime.IJavaObject
    {

        /// <java-name>onAppStart</java-name>
        [global::Android.Runtime.Register("onAppStart", "()V", "GetOnAppStartHandler:Com.Prisatix.Android.Agent.Lifecycle.IOneAgentLifecycleManagerBridgeInvoker, Prisatix.MAUI.Binding.Android")]
        void OnAppStart();

        /// <java-name>onAgentShutdown</java-name>
        [global::Android.Runtime.Register("onAgentShutdown", "()V", "GetOnAgentShutdownHandler:Com.Prisatix.Android.Agent.Lifecycle.IOneAgentLifecycleManagerBridgeInvoker, Prisatix.MAUI.Binding.Android")]
        void OnAgentShutdown();
    }
}
