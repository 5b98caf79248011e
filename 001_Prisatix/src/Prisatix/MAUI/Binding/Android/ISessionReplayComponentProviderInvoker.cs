/*
 * Wraps a Java object implementing com/prisatix/android/agent/SessionReplayComponentProvider and
 * exposes its three factory methods, which return an agent-state listener, a rage-tap listener and
 * a window-listener factory. Calls into Java go through a global reference to the object's own
 * class, taken in the constructor and freed in Dispose, with each method ID looked up on first use
 * and cached per instance. The static n_ methods carry calls the other way, mapping the Java
 * receiver to its managed peer and returning the result to Java as a local reference.
 */
using System;
using Android.Runtime;

namespace Prisatix.MAUI.Binding.Android {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/SessionReplayComponentProvider", DoNotGenerateAcw=true)]
	internal class ISessionReplayComponentProviderInvoker : Java.Lang.Object, global::Prisatix.MAUI.Binding.Android.ISessionReplayComponentProvider {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/agent/SessionReplayComponentProvider", typeof (ISessionReplayComponentProviderInvoker));

		static IntPtr java_class_ref {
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
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		IntPtr class_ref;

		public static new global::Prisatix.MAUI.Binding.Android.ISessionReplayComponentProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.ISessionReplayComponentProvider> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the object's actual class name when the handle does not
		/// implement the provider interface, before the base constructor adopts it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.prisatix.android.agent.SessionReplayComponentProvider'.");
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once; zeroing it lets repeated Dispose calls skip the
		/// delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps the object's own class as a global reference, since the local one from
		/// GetObjectClass would not survive the current JNI frame; the local reference is deleted
		/// straight after.
		/// </summary>
		public ISessionReplayComponentProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_generateAgentStateListener;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GenerateAgentStateListener on first call and caches it in the
		/// static field; _JniMarshal_PP_L matches a call with no arguments that returns an object.
		/// </summary>
		static Delegate GetGenerateAgentStateListenerHandler ()
		{
			if (cb_generateAgentStateListener == null)
				cb_generateAgentStateListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GenerateAgentStateListener);
			return cb_generateAgentStateListener;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed listener into a local reference for the Java caller;
		/// DoNotTransfer leaves ownership of native__this with the caller.
		/// </summary>
		static IntPtr n_GenerateAgentStateListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.MAUI.Binding.Android.ISessionReplayComponentProvider __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.ISessionReplayComponentProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GenerateAgentStateListener ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call looks the method up on class_ref.
		/// </summary>
		IntPtr id_generateAgentStateListener;
		public unsafe global::Prisatix.MAUI.Binding.Android.IAgentStateListener? GenerateAgentStateListener ()
		{
			if (id_generateAgentStateListener == IntPtr.Zero)
				id_generateAgentStateListener = JNIEnv.GetMethodID (class_ref, "generateAgentStateListener", "()Lcom/prisatix/android/agent/AgentStateListener;");
			// TransferLocalRef makes the returned wrapper the owner of the local reference from
			// CallObjectMethod; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IAgentStateListener> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_generateAgentStateListener), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_generateRageTapListener;
#pragma warning disable 0169
		static Delegate GetGenerateRageTapListenerHandler ()
		{
			if (cb_generateRageTapListener == null)
				cb_generateRageTapListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GenerateRageTapListener);
			return cb_generateRageTapListener;
		}

		static IntPtr n_GenerateRageTapListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.MAUI.Binding.Android.ISessionReplayComponentProvider __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.ISessionReplayComponentProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GenerateRageTapListener ());
		}
#pragma warning restore 0169

		IntPtr id_generateRageTapListener;
		/// <summary>
		/// Same call pattern as GenerateAgentStateListener, with its own cached ID and a descriptor
		/// returning com/prisatix/android/ragetap/detection/RageTapListener, wrapped as
		/// IRageTapListener.
		/// </summary>
		public unsafe global::Com.Prisatix.Android.Ragetap.Detection.IRageTapListener? GenerateRageTapListener ()
		{
			if (id_generateRageTapListener == IntPtr.Zero)
				id_generateRageTapListener = JNIEnv.GetMethodID (class_ref, "generateRageTapListener", "()Lcom/prisatix/android/ragetap/detection/RageTapListener;");
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.IRageTapListener> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_generateRageTapListener), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_generateWindowListenerFactory;
#pragma warning disable 0169
		static Delegate GetGenerateWindowListenerFactoryHandler ()
		{
			if (cb_generateWindowListenerFactory == null)
				cb_generateWindowListenerFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GenerateWindowListenerFactory);
			return cb_generateWindowListenerFactory;
		}

		/// <summary>
		/// Java-to-managed path for generateWindowListenerFactory; the managed result goes back as
		/// a fresh local reference.
		/// </summary>
		static IntPtr n_GenerateWindowListenerFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.MAUI.Binding.Android.ISessionReplayComponentProvider __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.ISessionReplayComponentProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GenerateWindowListenerFactory ());
		}
#pragma warning restore 0169

		IntPtr id_generateWindowListenerFactory;
		/// <summary>
		/// The descriptor must match the Java return type exactly or GetMethodID finds no matching
		/// method; here it names com/prisatix/android/window/WindowListenerFactory.
		/// </summary>
		public unsafe global::Com.Prisatix.Android.Window.IWindowListenerFactory? GenerateWindowListenerFactory ()
		{
			if (id_generateWindowListenerFactory == IntPtr.Zero)
				id_generateWindowListenerFactory = JNIEnv.GetMethodID (class_ref, "generateWindowListenerFactory", "()Lcom/prisatix/android/window/WindowListenerFactory;");
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Window.IWindowListenerFactory> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_generateWindowListenerFactory), JniHandleOwnership.TransferLocalRef);
		}

	}
}
