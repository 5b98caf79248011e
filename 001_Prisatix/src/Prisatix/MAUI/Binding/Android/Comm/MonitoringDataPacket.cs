/*
 * Wraps Java MonitoringDataPacket objects. The .NET namespace differs from the Java package, and
 * the JNI name in Register and _members is what ties the two together.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='MonitoringDataPacket']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/comm/MonitoringDataPacket", DoNotGenerateAcw=true)]
	public partial class MonitoringDataPacket : global::Java.Lang.Object {
		/// <summary>
		/// This must carry the same JNI name as the Register attribute so that lookups reach the
		/// same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/comm/MonitoringDataPacket", typeof (MonitoringDataPacket));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps a handle the runtime already holds, under the given ownership.
		/// </summary>
		protected MonitoringDataPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
