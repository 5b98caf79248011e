/*
 * Gives Java AppStartController instances a .NET counterpart bound to that Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Appstart {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartController']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartController", DoNotGenerateAcw=true)]
	public partial class AppStartController : global::Java.Lang.Object {
		/// <summary>
		/// The JNI name must match the Java class exactly, with slashes between package parts, or
		/// the class lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/appstart/AppStartController", typeof (AppStartController));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Builds the wrapper around a Java object that already exists; the transfer mode tells
		/// whether this wrapper now owns the reference.
		/// </summary>
		protected AppStartController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
