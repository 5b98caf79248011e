/*
 * Wraps Java StacktraceData objects so that .NET code can hold and pass them through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Crash {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceData']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/crash/StacktraceData", DoNotGenerateAcw=true)]
	public partial class StacktraceData : global::Java.Lang.Object {
		/// <summary>
		/// Cached lookup of the StacktraceData Java class, shared by all wrappers of this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/crash/StacktraceData", typeof (StacktraceData));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Adopts an existing StacktraceData reference instead of creating a Java object.
		/// </summary>
		protected StacktraceData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
