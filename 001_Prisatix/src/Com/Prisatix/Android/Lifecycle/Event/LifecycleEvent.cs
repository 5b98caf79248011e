/*
 * Represents Java LifecycleEvent objects on the .NET side so they can be received and passed
 * through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.event']/class[@name='LifecycleEvent']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/event/LifecycleEvent", DoNotGenerateAcw=true)]
	public partial class LifecycleEvent : global::Java.Lang.Object {
		/// <summary>
		/// JniPeerMembers below returns this, so field and method access from this type is resolved
		/// against the LifecycleEvent Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/event/LifecycleEvent", typeof (LifecycleEvent));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing handle under the given ownership; no Java object is created here.
		/// </summary>
		protected LifecycleEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
