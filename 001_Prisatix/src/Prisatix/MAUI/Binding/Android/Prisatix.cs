/*
 * Static calls into the agent's Java entry class. Each method packs its arguments into a
 * stack-allocated JNI argument array, resolves the Java method in the shared member table by name
 * and signature, and invokes it. A string becomes a Java string whose local reference is freed in
 * finally. A Java object passes as its handle, or as a zero handle when null, and its wrapper is
 * kept alive until the call returns. EnterAction's result is the IDTXAction that
 * MonitoringHttpHandler and RootAction work with.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Prisatix']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/Prisatix", DoNotGenerateAcw=true)]
	public sealed partial class Prisatix : global::Java.Lang.Object {
		/// <summary>
		/// One member table for the class, keyed by its JNI name; every static call below resolves
		/// its Java method through it by id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/Prisatix", typeof (Prisatix));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal, so only this assembly wraps Java instances of the class; other callers go
		/// through the static methods.
		/// </summary>
		internal Prisatix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Prisatix']/method[@name='startup' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.Configuration']]"
		[global::Android.Runtime.Register ("startup", "(Lcom/prisatix/android/agent/conf/Configuration;)V", "")]
		public static unsafe void Startup (global::Prisatix.MAUI.Binding.Android.Conf.Configuration? configuration)
		{
			// The id is the Java method name and its JNI signature joined by a dot; it must match
			// the Register attribute above, or the method lookup fails.
			const string __id = "startup.(Lcom/prisatix/android/agent/conf/Configuration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configuration reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed wrapper, and so its Java reference, alive until the native
				// call has used the handle taken from it.
				GC.KeepAlive (configuration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Prisatix']/method[@name='enterAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("enterAction", "(Ljava/lang/String;)Lcom/prisatix/android/agent/DTXAction;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.IDTXAction? EnterAction (string? actionName)
		{
			const string __id = "enterAction.(Ljava/lang/String;)Lcom/prisatix/android/agent/DTXAction;";
			// Makes a Java string local reference from the name; a null name gives a zero handle,
			// which Java receives as null.
			IntPtr native_actionName = JNIEnv.NewString (actionName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_actionName);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IDTXAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the call throws, so the string's local reference is freed on
				// both paths.
				JNIEnv.DeleteLocalRef (native_actionName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Prisatix']/method[@name='endVisit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("endVisit", "()V", "")]
		public static unsafe void EndVisit ()
		{
			const string __id = "endVisit.()V";
			// Takes no arguments, so a null argument pointer is passed.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Prisatix']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void ReportError (string? errorName, global::Java.Lang.Throwable? throwable)
		{
			const string __id = "reportError.(Ljava/lang/String;Ljava/lang/Throwable;)V";
			// The name takes the same string path as EnterAction, and the throwable the same
			// handle path as Startup's configuration; finally frees the one and keeps the other
			// alive.
			IntPtr native_errorName = JNIEnv.NewString (errorName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_errorName);
				__args [1] = new JniArgumentValue ((throwable == null) ? IntPtr.Zero : throwable.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorName);
				GC.KeepAlive (throwable);
			}
		}
	}
}
