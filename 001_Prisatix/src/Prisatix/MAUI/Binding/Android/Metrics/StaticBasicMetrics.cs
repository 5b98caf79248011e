/*
 * Binds a Java interface of eight parameterless getters that describe the app build and the
 * device, as read-only C# properties; seven return strings and one returns a boolean. Each
 * Register attribute ties a property getter to a Java method name, a JNI signature and a handler
 * on IStaticBasicMetricsInvoker. The runtime uses that handler to reach a managed implementation
 * when Java calls the method.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Prisatix.MAUI.Binding.Android.Metrics
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='StaticBasicMetrics']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/metrics/StaticBasicMetrics", "", "Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetricsInvoker")]
    public interface IStaticBasicMetrics : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='StaticBasicMetrics']/method[@name='getAppVersion' and count(parameter)=0]"
        string AppVersion
        {
            // The signature "()Ljava/lang/String;" means no arguments and a Java String result,
            // converted to a managed string when read.
            [global::Android.Runtime.Register("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler:Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='StaticBasicMetrics']/method[@name='getAppVersionShort' and count(parameter)=0]"
        string AppVersionShort
        {
            // This is a separate Java getter from AppVersion. Nothing in this binding derives one
            // value from the other, so each is read on its own.
            [global::Android.Runtime.Register("getAppVersionShort", "()Ljava/lang/String;", "GetGetAppVersionShortHandler:Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='StaticBasicMetrics']/method[@name='getBundle' and count(parameter)=0]"
        string Bundle
        {
            // The property is named Bundle but returns a plain string, not an Android Bundle
            // object, as the java/lang/String in its signature shows.
            [global::Android.Runtime.Register("getBundle", "()Ljava/lang/String;", "GetGetBundleHandler:Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='StaticBasicMetrics']/method[@name='getDeviceIsRooted' and count(parameter)=0]"
        bool DeviceIsRooted
        {
            // This is the only non-string getter here: "()Z" is a Java boolean, mapped to C# bool.
            // Its handler name follows the same Get plus getter name plus Handler pattern as the
            // others.
            [global::Android.Runtime.Register("getDeviceIsRooted", "()Z", "GetGetDeviceIsRootedHandler:Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='StaticBasicMetrics']/method[@name='getDeviceManufacturer' and count(parameter)=0]"
        string DeviceManufacturer
        {
            // Returns whatever string the Java side reports. No normalisation or null check
            // happens in this interface.
            [global::Android.Runtime.Register("getDeviceManufacturer", "()Ljava/lang/String;", "GetGetDeviceManufacturerHandler:Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='StaticBasicMetrics']/method[@name='getDeviceModelIdentifier' and count(parameter)=0]"
        string DeviceModelIdentifier
        {
            // Declared as a Java String getter, so the identifier is text. This interface fixes no
            // format for it.
            [global::Android.Runtime.Register("getDeviceModelIdentifier", "()Ljava/lang/String;", "GetGetDeviceModelIdentifierHandler:Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='StaticBasicMetrics']/method[@name='getOsName' and count(parameter)=0]"
        string OsName
        {
            // The C# property can be renamed, but the Java name getOsName in the attribute must
            // stay unchanged, because the binding finds the Java method by that string.
            [global::Android.Runtime.Register("getOsName", "()Ljava/lang/String;", "GetGetOsNameHandler:Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='StaticBasicMetrics']/method[@name='getOsVersion' and count(parameter)=0]"
        string OsVersion
        {
            // Like OsName, this getter names its own handler on IStaticBasicMetricsInvoker. A new
            // getter added here needs a matching handler there for its connector string to
            // resolve.
            [global::Android.Runtime.Register("getOsVersion", "()Ljava/lang/String;", "GetGetOsVersionHandler:Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }
    }
}
