/*
 * Wraps Java AppStartAction objects as a .NET type so that existing instances can be handed across
 * JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Appstart {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartAction", DoNotGenerateAcw=true)]
	public partial class AppStartAction : global::Java.Lang.Object {
		/// <summary>
		/// Every AppStartAction wrapper shares this: it resolves the Java class once and keeps the
		/// IDs looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/appstart/AppStartAction", typeof (AppStartAction));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Because this constructor is protected, the runtime or a subclass reaches it by passing
		/// in a handle and its ownership mode.
		/// </summary>
		protected AppStartAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
