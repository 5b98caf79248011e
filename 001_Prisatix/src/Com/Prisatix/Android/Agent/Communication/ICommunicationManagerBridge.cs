using Android.Runtime;

namespace Com.Prisatix.Android.Agent.Communication
{
    /// <java-name>com/prisatix/android/agent/communication/CommunicationManagerBridge</java-name>
    [global::Android.Runtime.Register("com/prisatix/android/agent/communication/CommunicationManagerBridge", "", "Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridgeInvoker")]
    public interface ICommunicationManagerBridge : global::Android.Runtime.IJavaObject
    {

        /// <java-name>updateConfigurationInNewAgent</java-name>
        [global::Android.Runtime.Register("updateConfigurationInNewAgent", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetUpdateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler:Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridgeInvoker, Prisatix.MAUI.Binding.Android")]
        void UpdateConfigurationInNewAgent(global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p0);

        /// <java-name>updateServerId</java-name>
        [global::Android.Runtime.Register("updateServerId", "(I)V", "GetUpdateServerId_IHandler:Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridgeInvoker, Prisatix.MAUI.Binding.Android")]
        void UpdateServerId(int p0);
    }
}
