using System;
using Android.Runtime;
using Java.Lang;

namespace Prisatix.MAUI.Binding.Android.Crash
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.crash']/interface[@name='CrashListener']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/crash/CrashListener", "", "Prisatix.MAUI.Binding.Android.Crash.ICrashListenerInvoker")]
    public interface ICrashListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/interface[@name='CrashListener']/method[@name='notifyCustomCrash' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [global::Android.Runtime.Register("notifyCustomCrash", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetNotifyCustomCrash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Prisatix.MAUI.Binding.Android.Crash.ICrashListenerInvoker, Prisatix.MAUI.Binding.Android")]
        void NotifyCustomCrash(string p0, string p1, string p2, string p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/interface[@name='CrashListener']/method[@name='notifyJavaCrash' and count(parameter)=2 and parameter[1][@type='java.lang.Thread'] and parameter[2][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register("notifyJavaCrash", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "GetNotifyJavaCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Handler:Prisatix.MAUI.Binding.Android.Crash.ICrashListenerInvoker, Prisatix.MAUI.Binding.Android")]
        void NotifyJavaCrash(global::Java.Lang.Thread p0, global::Java.Lang.Throwable p1);
    }
}
