/*
 * Wraps a Java AppVersion class so managed code can read its 64-bit version code and its version
 * name, and can build instances through a static Java factory. Every call goes through the shared
 * static _members table, which resolves the Java class and its method IDs by the JNI signature
 * strings. The handler and n_ pairs let Java call back into managed getters: each delegate is
 * created on first request, cached, and bound to a managed wrapper for the Java object.
 */
using System;

namespace Prisatix.MAUI.Binding.Android.Metrics
{
	/// <summary>
	/// DoNotGenerateAcw tells the binding tools that the Java class already exists, so no Java
	/// wrapper class is emitted for it. The path must match the one given to _members.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/metrics/AppVersion", DoNotGenerateAcw=true)]
	public class AppVersion : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the shared peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing Java reference. The transfer argument
		/// decides whether this wrapper takes over ownership of the handle.
		/// </summary>
		protected AppVersion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static global::System.Delegate? cb_getVersionCode;
#pragma warning disable 0169
		static global::System.Delegate GetGetVersionCodeHandler ()
		{
			// The delegate is built once and then reused for every later callback.
			if (cb_getVersionCode == null)
				cb_getVersionCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetVersionCode);
			return cb_getVersionCode;
		}

		static long n_GetVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the caller only lends native__this for this call, so
			// the wrapper must not release it.
			global::Prisatix.MAUI.Binding.Android.Metrics.AppVersion __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Metrics.AppVersion> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.VersionCode;
		}
#pragma warning restore 0169

		public virtual unsafe long VersionCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AppVersion']/method[@name='getVersionCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVersionCode", "()J", "GetGetVersionCodeHandler")]
			get {
				const string __id = "getVersionCode.()J";
				// "()J" means no parameters and a long result. Passing this lets the peer table
				// choose how to dispatch the call, and null means no arguments.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static global::System.Delegate? cb_getVersionName;
#pragma warning disable 0169
		static global::System.Delegate GetGetVersionNameHandler ()
		{
			if (cb_getVersionName == null)
				cb_getVersionName = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersionName);
			return cb_getVersionName;
		}

		static IntPtr n_GetVersionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.MAUI.Binding.Android.Metrics.AppVersion __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Metrics.AppVersion> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed name into a new Java string reference that is handed back to
			// the Java caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.VersionName);
		}
#pragma warning restore 0169

		public virtual unsafe string? VersionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AppVersion']/method[@name='getVersionName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVersionName", "()Ljava/lang/String;", "GetGetVersionNameHandler")]
			get {
				const string __id = "getVersionName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef copies the Java string into a managed string and then frees the
				// local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AppVersion']/method[@name='createAppVersion' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createAppVersion", "(JLjava/lang/String;)Lcom/prisatix/android/agent/metrics/AppVersion;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.Metrics.AppVersion CreateAppVersion (long versionCode, string? versionName)
		{
			// The name has to exist as a Java string before the call. Its local reference is freed
			// in the finally block even if the call throws.
			IntPtr native_versionName = global::Android.Runtime.JNIEnv.NewString (versionName);
			try {
				// The arguments are placed in the order of the signature: the long code first,
				// then the string.
				var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (versionCode);
				__a [1] = new global::Java.Interop.JniArgumentValue (native_versionName);
				const string __id = "createAppVersion.(JLjava/lang/String;)Lcom/prisatix/android/agent/metrics/AppVersion;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				// Takes ownership of the returned local reference and wraps it as an AppVersion.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Metrics.AppVersion> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_versionName);
			}
		}

		/// <summary>
		/// A single static table serves every member of this class. Its class name must match the
		/// Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/agent/metrics/AppVersion", typeof (AppVersion));
	}
}
