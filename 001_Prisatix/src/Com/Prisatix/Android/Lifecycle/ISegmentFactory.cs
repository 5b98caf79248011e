/*
 * Makes a Java factory with type parameters T and R usable from managed code, with R bounded by
 * CustomSegment, though the managed method sees both only as Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Lifecycle
{
    [global::Android.Runtime.Register("com/prisatix/android/lifecycle/SegmentFactory", "", "Com.Prisatix.Android.Lifecycle.ISegmentFactoryInvoker")]
    [global::Java.Interop.JavaTypeParameters(new global::System.String[] { "T","R extends com.prisatix.android.agent.CustomSegment" })]
    public interface ISegmentFactory : global::Android.Runtime.IJavaObject
    {
        // Takes an object, a Session and an int, and returns a Java.Lang.Object, so a
        // CustomSegment subtype has to be obtained by casting.
        [global::Android.Runtime.Register("createSegment", "(Ljava/lang/Object;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/CustomSegment;", "GetCreateSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_IHandler:Com.Prisatix.Android.Lifecycle.ISegmentFactoryInvoker, Prisatix.MAUI.Binding.Android")]
        global::Java.Lang.Object? CreateSegment(global::Java.Lang.Object? p0, global::Prisatix.MAUI.Binding.Android.Data.Session? p1, int p2);
    }
}
