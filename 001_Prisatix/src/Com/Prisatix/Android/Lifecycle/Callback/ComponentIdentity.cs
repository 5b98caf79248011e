/*
 * Exposes Java ComponentIdentity objects to .NET as a typed wrapper around their JNI handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Callback {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.callback']/class[@name='ComponentIdentity']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/callback/ComponentIdentity", DoNotGenerateAcw=true)]
	public partial class ComponentIdentity : global::Java.Lang.Object {
		/// <summary>
		/// This field is static, so one class lookup and one member-ID cache serve all
		/// ComponentIdentity wrappers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/callback/ComponentIdentity", typeof (ComponentIdentity));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Called with a JNI handle the runtime already has; TransferLocalRef means the passed
		/// local reference is taken over, and DoNotTransfer means a new reference is made.
		/// </summary>
		protected ComponentIdentity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
