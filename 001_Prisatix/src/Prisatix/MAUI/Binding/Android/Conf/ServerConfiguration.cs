/*
 * Wraps the Java ServerConfiguration class and its nested Builder. Each has its own JNI name and
 * member cache, because a nested Java class is a separate class whose name uses a dollar sign.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Conf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ServerConfiguration']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ServerConfiguration", DoNotGenerateAcw=true)]
	public partial class ServerConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// This serves ServerConfiguration only; Builder below keeps its own, so lookups made for
		/// one class never resolve against the other.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ServerConfiguration", typeof (ServerConfiguration));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing ServerConfiguration handle under the given ownership.
		/// </summary>
		protected ServerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ServerConfiguration.Builder']"
		[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ServerConfiguration$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The $ in the JNI name is how Java names the nested Builder class; writing a dot
			/// instead would not find the class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ServerConfiguration$Builder", typeof (Builder));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Wraps an existing Builder handle; nothing here creates a Java Builder.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
