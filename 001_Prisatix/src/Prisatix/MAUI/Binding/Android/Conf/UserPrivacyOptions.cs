/*
 * Gives Java UserPrivacyOptions objects a .NET wrapper bound to that Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Conf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='UserPrivacyOptions']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/UserPrivacyOptions", DoNotGenerateAcw=true)]
	public partial class UserPrivacyOptions : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the UserPrivacyOptions class once, and JniPeerMembers returns it for all member
		/// access from this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/UserPrivacyOptions", typeof (UserPrivacyOptions));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime calls this to wrap a handle it already holds, taking ownership as transfer
		/// says.
		/// </summary>
		protected UserPrivacyOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
