/*
 * Wraps Java RageTap objects in a .NET type that is tied to that class through its JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Ragetap.Detection {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='RageTap']"
	[global::Android.Runtime.Register ("com/prisatix/android/ragetap/detection/RageTap", DoNotGenerateAcw=true)]
	public partial class RageTap : global::Java.Lang.Object {
		/// <summary>
		/// There is one of these per type: the cached class lookup that JniPeerMembers returns for
		/// RageTap.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/ragetap/detection/RageTap", typeof (RageTap));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Takes an existing handle plus its ownership mode; the runtime uses it to surface Java
		/// RageTap objects in .NET.
		/// </summary>
		protected RageTap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
