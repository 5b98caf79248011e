/*
 * Wraps Java EventType objects in a sealed .NET type whose constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='EventType']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/EventType", DoNotGenerateAcw=true)]
	public sealed partial class EventType : global::Java.Lang.Object {
		/// <summary>
		/// Keeps the resolved EventType class for JNI member lookups from this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/EventType", typeof (EventType));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime calls this internal constructor to wrap Java EventType handles.
		/// </summary>
		internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
