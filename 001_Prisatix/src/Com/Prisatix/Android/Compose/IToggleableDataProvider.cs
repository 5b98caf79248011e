using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Compose
{
    /// <java-name>com/prisatix/android/compose/ToggleableDataProvider</java-name>
    [global::Android.Runtime.Register("com/prisatix/android/compose/ToggleableDataProvider", "", "Com.Prisatix.Android.Compose.IToggleableDataProviderInvoker")]
    public interface IToggleableDataProvider : global::Android.Runtime.IJavaObject
    {

        /// <java-name>providesSourceName</java-name>
        [global::Android.Runtime.Register("providesSourceName", "()Ljava/lang/String;", "GetProvidesSourceNameHandler:Com.Prisatix.Android.Compose.IToggleableDataProviderInvoker, Prisatix.MAUI.Binding.Android")]
        string? ProvidesSourceName();
    }
}
