using System;
using Android.Runtime;
using Java.Lang;

namespace Prisatix.MAUI.Binding.Android.Util
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.util']/interface[@name='SdkVersionProvider']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/util/SdkVersionProvider", "", "Prisatix.MAUI.Binding.Android.Util.ISdkVersionProviderInvoker")]
    public interface ISdkVersionProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.util']/interface[@name='SdkVersionProvider']/method[@name='sdkVersion' and count(parameter)=0]"
        [global::Android.Runtime.Register("sdkVersion", "()I", "GetSdkVersionHandler:Prisatix.MAUI.Binding.Android.Util.ISdkVersionProviderInvoker, Prisatix.MAUI.Binding.Android")]
        int SdkVersion();
    }
}
