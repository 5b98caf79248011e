using System;
using System.Text;
using Android.Runtime;
using Java.Lang;

namespace Prisatix.MAUI.Binding.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='Segment']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/Segment", "", "Prisatix.MAUI.Binding.Android.ISegmentInvoker")]
    public interface ISegment : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='Segment']/method[@name='createEventData' and count(parameter)=0]"
        [global::Android.Runtime.Register("createEventData", "()Ljava/lang/StringBuilder;", "GetCreateEventDataHandler:Prisatix.MAUI.Binding.Android.ISegmentInvoker, Prisatix.MAUI.Binding.Android")]
        global::Java.Lang.StringBuilder CreateEventData();
    }
}
