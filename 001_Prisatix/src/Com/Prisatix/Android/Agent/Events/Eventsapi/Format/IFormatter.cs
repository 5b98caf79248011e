using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Agent.Events.Eventsapi.Format
{
    /// <summary>
    /// <para>Implementations of this interface format data.</para>
    /// </summary>
    /// <java-name>com/prisatix/android/agent/events/eventsapi/format/Formatter</java-name>
    [global::Android.Runtime.Register("com/prisatix/android/agent/events/eventsapi/format/Formatter", "", "Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatterInvoker")]
    [global::Java.Interop.JavaTypeParameters(new global::System.String[] { "T","R" })]
    public interface IFormatter : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// <para>Returns the formatted data.</para>
        /// </summary>
        /// <java-name>format</java-name>
        [global::Android.Runtime.Register("format", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFormat_Ljava_lang_Object_Handler:Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatterInvoker, Prisatix.MAUI.Binding.Android")]
        global::Java.Lang.Object? Format(global::Java.Lang.Object? p0);
    }
}
