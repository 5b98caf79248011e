using Android.Runtime;

namespace Com.Prisatix.Android.Agent.Measurement
{
    /// <summary>
    /// <para>Interface of the object providing a measurement result.</para>
    /// </summary>
    /// <java-name>com/prisatix/android/agent/measurement/MeasurementProvider</java-name>
    [global::Android.Runtime.Register("com/prisatix/android/agent/measurement/MeasurementProvider", "", "Com.Prisatix.Android.Agent.Measurement.IMeasurementProviderInvoker")]
    public interface IMeasurementProvider : global::Android.Runtime.IJavaObject
    {

        /// <java-name>measure</java-name>
        [global::Android.Runtime.Register("measure", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetMeasureHandler:Com.Prisatix.Android.Agent.Measurement.IMeasurementProviderInvoker, Prisatix.MAUI.Binding.Android")]
        global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? Measure();
    }
}
