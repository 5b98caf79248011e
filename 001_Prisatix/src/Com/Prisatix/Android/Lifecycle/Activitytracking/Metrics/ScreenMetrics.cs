/*
 * Maps Java ScreenMetrics objects to a .NET type so they can be held and passed between the two
 * runtimes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking.metrics']/class[@name='ScreenMetrics']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/activitytracking/metrics/ScreenMetrics", DoNotGenerateAcw=true)]
	public partial class ScreenMetrics : global::Java.Lang.Object {
		/// <summary>
		/// Overriding JniPeerMembers with this instance makes JNI lookups from this type use the
		/// ScreenMetrics class rather than java.lang.Object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/activitytracking/metrics/ScreenMetrics", typeof (ScreenMetrics));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Takes an existing JNI handle instead of creating a Java object; JniHandleOwnership
		/// decides whether the incoming reference is taken over or copied.
		/// </summary>
		protected ScreenMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
