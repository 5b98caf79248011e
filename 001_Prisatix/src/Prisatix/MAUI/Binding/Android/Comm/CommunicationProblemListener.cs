using Android.Runtime;
using Java.Lang;

namespace Prisatix.MAUI.Binding.Android.Comm
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.comm']/interface[@name='CommunicationProblemListener']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/comm/CommunicationProblemListener", "", "Prisatix.MAUI.Binding.Android.Comm.ICommunicationProblemListenerInvoker")]
    public interface ICommunicationProblemListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm']/interface[@name='CommunicationProblemListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Prisatix.MAUI.Binding.Android.Comm.ICommunicationProblemListenerInvoker, Prisatix.MAUI.Binding.Android")]
        void OnError(global::Java.Lang.Throwable p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm']/interface[@name='CommunicationProblemListener']/method[@name='onFailure' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register("onFailure", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Ljava_lang_String_Handler:Prisatix.MAUI.Binding.Android.Comm.ICommunicationProblemListenerInvoker, Prisatix.MAUI.Binding.Android")]
        void OnFailure(int p0, string p1, string p2);
    }
}
