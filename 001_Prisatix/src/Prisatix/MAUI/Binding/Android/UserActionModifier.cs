using System;
using Android.Runtime;

namespace Prisatix.MAUI.Binding.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='UserActionModifier']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/UserActionModifier", "", "Prisatix.MAUI.Binding.Android.IUserActionModifierInvoker")]
    public interface IUserActionModifier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='UserActionModifier']/method[@name='modify' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.ModifiableUserAction']]"
        [global::Android.Runtime.Register("modify", "(Lcom/prisatix/android/agent/ModifiableUserAction;)V", "GetModify_Lcom_prisatix_android_agent_ModifiableUserAction_Handler:Prisatix.MAUI.Binding.Android.IUserActionModifierInvoker, Prisatix.MAUI.Binding.Android")]
        void Modify(global::Prisatix.MAUI.Binding.Android.IModifiableUserAction p0);
    }
}
