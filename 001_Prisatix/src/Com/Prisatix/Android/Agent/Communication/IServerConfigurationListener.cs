/*
 * Makes a Java server-configuration callback interface usable from managed code: the Register
 * attribute ties it to its Java name and names the invoker type that wraps Java objects
 * implementing it.
 */
using Android.Runtime;

namespace Com.Prisatix.Android.Agent.Communication
{
    /// <java-name>com/prisatix/android/agent/communication/ServerConfigurationListener</java-name>
    [global::Android.Runtime.Register("com/prisatix/android/agent/communication/ServerConfigurationListener", "", "Com.Prisatix.Android.Agent.Communication.IServerConfigurationListenerInvoker")]
    public interface IServerConfigurationListener : global::Android.Runtime.IJavaObject
    {

        /// <summary>
        /// The JNI signature takes one ServerConfiguration object and returns void; the third
        /// string names the connector that supplies the delegate Java calls when a managed class
        /// implements this method.
        /// </summary>
        [global::Android.Runtime.Register("onServerConfigurationChanged", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetOnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler:Com.Prisatix.Android.Agent.Communication.IServerConfigurationListenerInvoker, Prisatix.MAUI.Binding.Android")]
        void OnServerConfigurationChanged(global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration? p0);
    }
}
