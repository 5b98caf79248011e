/*
 * Wraps the Java InstrumentationFlavorFormatter, which turns an InstrumentationFlavor into a
 * string, and lets it also serve as a general Formatter. The typed Format calls Java and copies
 * the returned Java string into .NET. Java calls into a managed override arrive at the static n_
 * method, which wraps the flavor and returns the override's string as a new Java string. The
 * explicit interface method casts its generic argument to a flavor and routes it through the typed
 * Format.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Agent.Events.Eventsapi.Format;

[global::Android.Runtime.Register ("com/prisatix/android/agent/events/eventsapi/format/InstrumentationFlavorFormatter", DoNotGenerateAcw=true)]
public class InstrumentationFlavorFormatter : global::Java.Lang.Object, global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter {
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/events/eventsapi/format/InstrumentationFlavorFormatter", typeof (InstrumentationFlavorFormatter));

	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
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
	/// Wraps a handle that Java already created instead of making a new Java object.
	/// </summary>
	protected InstrumentationFlavorFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static Delegate? cb_format_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_;
#pragma warning disable 0169
	static Delegate GetFormat_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_Handler ()
	{
		if (cb_format_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_ == null)
			cb_format_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Format_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_);
		return cb_format_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_;
	}

	static IntPtr n_Format_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_flavor)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Events.Eventsapi.Format.InstrumentationFlavorFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Prisatix.MAUI.Binding.Android.Conf.InstrumentationFlavor? flavor = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.InstrumentationFlavor> (native_flavor, JniHandleOwnership.DoNotTransfer);
		string? __ret = __this.Format (flavor);
		// Copies the override's string into a new Java string; a null result comes back to Java as
		// null.
		return JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	[Register (".ctor", "()V", "")]
	public unsafe InstrumentationFlavorFormatter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java peer is already attached, so no second Java object is made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The runtime type is passed so a managed subclass is created as its matching Java type;
		// the wrapper then takes the local reference before the no-argument Java constructor runs.
		JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	[Register ("format", "(Lcom/prisatix/android/agent/conf/InstrumentationFlavor;)Ljava/lang/String;", "GetFormat_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_Handler")]
	public virtual unsafe string? Format (global::Prisatix.MAUI.Binding.Android.Conf.InstrumentationFlavor? flavor)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((flavor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flavor).Handle);
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("format.(Lcom/prisatix/android/agent/conf/InstrumentationFlavor;)Ljava/lang/String;", this, __args);
			// Converts the returned Java string to .NET and releases the reference; a null Java
			// string gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (flavor);
		}
	}

	global::Java.Lang.Object global::Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatter.Format (global::Java.Lang.Object? p0)
	{
		// JavaCast turns the generic object into an InstrumentationFlavor wrapper, and the string
		// from the typed Format is returned through the interface's Java object type.
		return this.Format (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Prisatix.MAUI.Binding.Android.Conf.InstrumentationFlavor> (p0))?.ToString ()!;
	}

}
