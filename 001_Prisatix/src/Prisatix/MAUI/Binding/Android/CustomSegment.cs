/*
 * Gives Java CustomSegment objects a .NET type that is linked to that class by its JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/CustomSegment", DoNotGenerateAcw=true)]
	public partial class CustomSegment : global::Java.Lang.Object {
		/// <summary>
		/// Static class lookup for CustomSegment, returned through JniPeerMembers below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/CustomSegment", typeof (CustomSegment));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing handle; transfer decides whether the reference is taken over or
		/// copied.
		/// </summary>
		protected CustomSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
