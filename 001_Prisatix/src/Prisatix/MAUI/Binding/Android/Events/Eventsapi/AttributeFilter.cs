using System;
using Android.Runtime;
using Java.Lang;

namespace Prisatix.MAUI.Binding.Android.Events.Eventsapi
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/interface[@name='AttributeFilter']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/events/eventsapi/AttributeFilter", "", "Prisatix.MAUI.Binding.Android.Events.Eventsapi.IAttributeFilterInvoker")]
    public interface IAttributeFilter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/interface[@name='AttributeFilter']/method[@name='keepAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("keepAttribute", "(Ljava/lang/String;)Z", "GetKeepAttribute_Ljava_lang_String_Handler:Prisatix.MAUI.Binding.Android.Events.Eventsapi.IAttributeFilterInvoker, Prisatix.MAUI.Binding.Android")]
        bool KeepAttribute(string p0);
    }
}
