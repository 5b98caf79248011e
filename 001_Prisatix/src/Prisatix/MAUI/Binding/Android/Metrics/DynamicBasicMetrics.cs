/*
 * Exposes a Java interface to .NET as a C# interface with six read-only properties, each standing
 * for one Java getter that takes no arguments. Reading a property on a wrapped Java object calls
 * that getter through JNI. When Java calls into a managed class that implements the interface, the
 * runtime finds the handler named in each attribute on IDynamicBasicMetricsInvoker, the type given
 * on the interface's own Register attribute.
 */
using System;
using Android.Locations;
using Android.Runtime;
using Java.Lang;

namespace Prisatix.MAUI.Binding.Android.Metrics
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='DynamicBasicMetrics']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/metrics/DynamicBasicMetrics", "", "Prisatix.MAUI.Binding.Android.Metrics.IDynamicBasicMetricsInvoker")]
    public interface IDynamicBasicMetrics : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='DynamicBasicMetrics']/method[@name='getDeviceBatteryLevel' and count(parameter)=0]"
        int DeviceBatteryLevel
        {
            // The JNI signature "()I" means no parameters and a Java int result, which maps onto
            // the 32-bit C# int. The property name, the Java name getDeviceBatteryLevel and the
            // handler name must stay in step, because the C# compiler does not check these
            // strings.
            [global::Android.Runtime.Register("getDeviceBatteryLevel", "()I", "GetGetDeviceBatteryLevelHandler:Prisatix.MAUI.Binding.Android.Metrics.IDynamicBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='DynamicBasicMetrics']/method[@name='getDeviceOrientation' and count(parameter)=0]"
        int DeviceOrientation
        {
            // Like the battery getter, "()I" returns a raw Java int. The meaning of the number is
            // set by the Java side and is not checked or mapped to an enum here.
            [global::Android.Runtime.Register("getDeviceOrientation", "()I", "GetGetDeviceOrientationHandler:Prisatix.MAUI.Binding.Android.Metrics.IDynamicBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='DynamicBasicMetrics']/method[@name='getDeviceScreenHeight' and count(parameter)=0]"
        int DeviceScreenHeight
        {
            // Height and width are separate int getters, and each read is its own call across JNI.
            // Reading both therefore gives no single snapshot if the Java values change between
            // the two calls.
            [global::Android.Runtime.Register("getDeviceScreenHeight", "()I", "GetGetDeviceScreenHeightHandler:Prisatix.MAUI.Binding.Android.Metrics.IDynamicBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='DynamicBasicMetrics']/method[@name='getDeviceScreenWidth' and count(parameter)=0]"
        int DeviceScreenWidth
        {
            // The connector string pairs with the name getDeviceScreenWidth. The part after the
            // colon names the invoker type and the assembly Prisatix.MAUI.Binding.Android, where
            // the handler is looked up.
            [global::Android.Runtime.Register("getDeviceScreenWidth", "()I", "GetGetDeviceScreenWidthHandler:Prisatix.MAUI.Binding.Android.Metrics.IDynamicBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='DynamicBasicMetrics']/method[@name='getGeoLocation' and count(parameter)=0]"
        global::Android.Locations.Location GeoLocation
        {
            // Unlike the int getters, "()Landroid/location/Location;" returns an object reference,
            // which the binding wraps as Android.Locations.Location, so a Java null comes back as
            // a C# null.
            [global::Android.Runtime.Register("getGeoLocation", "()Landroid/location/Location;", "GetGetGeoLocationHandler:Prisatix.MAUI.Binding.Android.Metrics.IDynamicBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/interface[@name='DynamicBasicMetrics']/method[@name='getNetworkConnectionType' and count(parameter)=0]"
        string NetworkConnectionType
        {
            // "()Ljava/lang/String;" returns a Java string, converted to a managed string on each
            // read. The possible values are defined by the Java implementation, not here.
            [global::Android.Runtime.Register("getNetworkConnectionType", "()Ljava/lang/String;", "GetGetNetworkConnectionTypeHandler:Prisatix.MAUI.Binding.Android.Metrics.IDynamicBasicMetricsInvoker, Prisatix.MAUI.Binding.Android")]
            get;
        }
    }
}
