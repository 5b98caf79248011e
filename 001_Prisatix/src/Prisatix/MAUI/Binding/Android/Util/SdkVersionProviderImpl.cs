/*
 * Binds a concrete Java class that implements the SDK-version interface. Managed code can
 * construct it and read its version, and a managed subclass can override SdkVersion for Java
 * callers. Calls go through member IDs written as the method name plus its JNI signature, which
 * the shared _members table resolves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Util;

// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.util']/class[@name='SdkVersionProviderImpl']"
[global::Android.Runtime.Register ("com/prisatix/android/agent/util/SdkVersionProviderImpl", DoNotGenerateAcw = true)]
public class SdkVersionProviderImpl : global::Java.Lang.Object, ISdkVersionProvider {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/util/SdkVersionProviderImpl", typeof (SdkVersionProviderImpl));

	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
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
	/// Used when a Java object already exists and only needs a managed wrapper. transfer says
	/// whether this wrapper takes over the reference.
	/// </summary>
	protected SdkVersionProviderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	static Delegate? cb_sdkVersion;
#pragma warning disable 0169
	static Delegate GetSdkVersionHandler ()
	{
		if (cb_sdkVersion == null)
			cb_sdkVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_SdkVersion);
		return cb_sdkVersion;
	}

	/// <summary>
	/// Java reaches this callback through the connector named in the Register attribute. It maps
	/// the Java this pointer to the managed instance and calls the virtual SdkVersion, so a managed
	/// override answers.
	/// </summary>
	static int n_SdkVersion (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Util.SdkVersionProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.SdkVersion ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.util']/class[@name='SdkVersionProviderImpl']/method[@name='sdkVersion' and count(parameter)=0]"
	[Register ("sdkVersion", "()I", "GetSdkVersionHandler")]
	public virtual unsafe int SdkVersion ()
	{
		const string __id = "sdkVersion.()I";
		
		// Uses virtual dispatch on the Java side, so a Java subclass's override is honoured. The
		// null argument block means the method takes no arguments.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		return __rm;
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.util']/class[@name='SdkVersionProviderImpl']/constructor[@name='SdkVersionProviderImpl' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe SdkVersionProviderImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creating a Java object if a handle is already set by the time this body runs.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Creation is split into start and finish steps around SetHandle, so the managed wrapper
		// owns the new local reference before construction completes. GetType() keys creation to
		// the runtime managed type, which may be a subclass.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}
}
