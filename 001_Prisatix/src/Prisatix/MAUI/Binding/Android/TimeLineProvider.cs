/*
 * Exposes the agent's Java timeline provider class as a .NET peer with no calls of its own; it
 * only wraps a Java object the runtime hands over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='TimeLineProvider']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/TimeLineProvider", DoNotGenerateAcw=true)]
	public partial class TimeLineProvider : global::Java.Lang.Object {
		/// <summary>
		/// Shared member table keyed by the class's JNI name, returned by JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/TimeLineProvider", typeof (TimeLineProvider));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected wrapping constructor; transfer tells the base class who owns the passed Java
		/// reference.
		/// </summary>
		protected TimeLineProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
