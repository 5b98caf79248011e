/*
 * Gives .NET code a typed wrapper for Java MeasurementPoint objects and ties this type to that
 * Java class for the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Agent.Measurement {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.measurement']/class[@name='MeasurementPoint']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/measurement/MeasurementPoint", DoNotGenerateAcw=true)]
	public partial class MeasurementPoint : global::Java.Lang.Object {
		/// <summary>
		/// Looks up the Java class by this JNI name and caches it, along with the member IDs
		/// resolved through it, for every MeasurementPoint wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/measurement/MeasurementPoint", typeof (MeasurementPoint));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object it already holds; transfer says how
		/// ownership of the handle's reference is taken.
		/// </summary>
		protected MeasurementPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
