/*
 * Wraps the Java AgentMode class and exposes its static DEFAULT value. The class is sealed and its
 * constructor internal, so code outside this assembly gets instances through the runtime wrapping
 * Java handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Conf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='AgentMode']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/AgentMode", DoNotGenerateAcw=true)]
	public sealed partial class AgentMode : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='AgentMode']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Prisatix.MAUI.Binding.Android.Conf.AgentMode? Default {
			get {
				// The field ID is the Java field name followed by its JNI type signature; both
				// parts must match the Java declaration or the lookup fails.
				const string __id = "DEFAULT.Lcom/prisatix/android/agent/conf/AgentMode;";

				// Reads the static field through JNI on every get; nothing is cached here, so each
				// read of Default crosses JNI again.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the returned local reference to GetObject, which takes it
				// over, so no local reference is left behind after the property returns.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.AgentMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/AgentMode", typeof (AgentMode));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal AgentMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
