/*
 * Links the .NET LifecycleController type to the Java class of the same name so its instances can
 * cross JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle']/class[@name='LifecycleController']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/LifecycleController", DoNotGenerateAcw=true)]
	public partial class LifecycleController : global::Java.Lang.Object {
		/// <summary>
		/// Holds the resolved Java class and the cached member IDs for all LifecycleController
		/// wrappers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/LifecycleController", typeof (LifecycleController));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Adopts a Java reference according to transfer rather than creating a new Java object.
		/// </summary>
		protected LifecycleController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
