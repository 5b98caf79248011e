/*
 * Maps Java EventMetrics objects to a .NET wrapper type so they can pass between the runtimes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Events.Eventsapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi']/class[@name='EventMetrics']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/events/eventsapi/EventMetrics", DoNotGenerateAcw=true)]
	public partial class EventMetrics : global::Java.Lang.Object {
		/// <summary>
		/// Class lookup and member-ID cache for EventMetrics, which JniPeerMembers returns to the
		/// runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/events/eventsapi/EventMetrics", typeof (EventMetrics));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing EventMetrics handle under the given ownership instead of creating one.
		/// </summary>
		protected EventMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
