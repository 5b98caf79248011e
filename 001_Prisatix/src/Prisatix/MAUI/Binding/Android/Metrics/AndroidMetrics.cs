/*
 * Exposes the agent's Java metrics class to .NET as a peer type that adds no calls of its own; it
 * only wraps a Java object the runtime already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Metrics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/metrics/AndroidMetrics", DoNotGenerateAcw=true)]
	public partial class AndroidMetrics : global::Java.Lang.Object {
		/// <summary>
		/// Member table keyed by the class's JNI name; JniPeerMembers hands it to the runtime for
		/// this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/metrics/AndroidMetrics", typeof (AndroidMetrics));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference; transfer tells the base class
		/// who owns the passed reference.
		/// </summary>
		protected AndroidMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
