/*
 * Wraps a Java class so managed code can construct it and call its methods through JNI, and lets
 * Java call back into managed overrides. Construction turns three strings into JNI local
 * references and passes them, with the Context and metrics provider handles, to the Java
 * constructor; the new Java object is then bound to this wrapper. Each public method looks up a
 * Java method by name and signature in the shared static _members table and converts any returned
 * reference into a managed wrapper. Each n_ method runs the other way: Java calls it, it finds the
 * managed wrapper for the Java object, and it calls the matching virtual method, so a managed
 * subclass override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Mixed {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='AgentServiceLocatorImpl']"
	[global::Android.Runtime.Register ("com/prisatix/android/mixed/AgentServiceLocatorImpl", DoNotGenerateAcw=true)]
	public class AgentServiceLocatorImpl : global::Java.Lang.Object, IAgentServiceLocator {
		/// <summary>
		/// Handle of the Java class object, read from the shared _members table. ThresholdClass
		/// returns the same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the per-class member table that this wrapper's method
		/// lookups use.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.IJavaPeerableAttributes.JniPeerMembers' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types and members the native-to-managed registration infrastructure might use in this library cannot be statically analyzed and may be removed by a linker.", Justification="Trimming safe, JniPeerMembers is annotated with preserved types")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// binds. Both come from _members, so they always agree with the class name given to it at
		/// the end of the class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Lang.Object.Clone()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types and members the native-to-managed registration infrastructure might use in this library cannot be statically analyzed and may be removed by a linker.", Justification="Trimming safe, JniPeerMembers is annotated with preserved types")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Lang.Object.Clone()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types and members the native-to-managed registration infrastructure might use in this library cannot be statically analyzed and may be removed by a linker.", Justification="Trimming safe, JniPeerMembers is annotated with preserved types")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, so no new Java object is
		/// created. transfer says whether this wrapper takes ownership of the given reference.
		/// </summary>
		protected AgentServiceLocatorImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='AgentServiceLocatorImpl']/constructor[@name='AgentServiceLocatorImpl' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.content.Context'] and parameter[5][@type='com.prisatix.android.agent.BasicMetricsProvider']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/prisatix/android/agent/BasicMetricsProvider;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "https://github.com/xamarin/java.interop/issues/1143")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target method return value does not satisfy 'DynamicallyAccessedMembersAttribute' requirements. The return value of the source method does not have matching annotations.", Justification = "https://github.com/xamarin/java.interop/issues/1143")]
		public unsafe AgentServiceLocatorImpl (string version, string applicationId, string beaconUrl, global::Android.Content.Context context, global::Prisatix.MAUI.Binding.Android.IBasicMetricsProvider basicMetricsProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle is normally zero here. If a handle is
			// already set, a Java object is already bound to this wrapper, and the constructor
			// stops so that one managed peer does not get a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each NewString creates a JNI local reference to a Java copy of the string. The
			// finally block deletes all three even when construction throws, so repeated
			// construction does not fill the local reference table.
			IntPtr native_version = global::Android.Runtime.JNIEnv.NewString (version);
			IntPtr native_applicationId = global::Android.Runtime.JNIEnv.NewString (applicationId);
			IntPtr native_beaconUrl = global::Android.Runtime.JNIEnv.NewString (beaconUrl);

			// JNI signature of the Java constructor: three String arguments, a Context and the
			// provider type, with a void (V) result. It must match __args in both order and count.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/prisatix/android/agent/BasicMetricsProvider;)V";
			try {
				// Stack-allocated argument array with one slot per signature entry, five here,
				// valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_version);
				__args [1] = new JniArgumentValue (native_applicationId);
				__args [2] = new JniArgumentValue (native_beaconUrl);
				// A null context or provider is sent as a zero handle, which Java receives as
				// null. Otherwise the wrapper's existing handle is passed and no new reference is
				// created.
				__args [3] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [4] = new JniArgumentValue ((basicMetricsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basicMetricsProvider).Handle);
				// StartCreateInstance creates the Java object. Passing the runtime type lets a
				// managed subclass be matched to its own Java peer class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle takes over the returned local reference and binds it to this wrapper
				// before FinishCreateInstance runs, so Java code reached during construction can
				// find the managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_version);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_applicationId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_beaconUrl);
				// Keeps the Context and provider wrappers reachable until the JNI call has
				// returned, so their handles placed in __args cannot be released while Java is
				// still using them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (basicMetricsProvider);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of init. GetInitHandler builds it on the first
		/// request and reuses it after that.
		/// </summary>
		static Delegate? cb_init;
#pragma warning disable 0169
		/// <summary>
		/// Named in Init's Register attribute. The runtime calls it when it registers native
		/// methods for a managed subclass that overrides Init, so nothing in this class calls it
		/// directly.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves the caller's reference to native__this
		/// untouched while the managed wrapper is found or created. The virtual Init then runs, so
		/// a managed override takes effect.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='AgentServiceLocatorImpl']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			// Lookup key made of the Java method name, a dot and the JNI signature. Here ()V means
			// no arguments and no result.
			const string __id = "init.()V";
			try {
				// Dispatches virtually on the Java side, so a Java subclass override of init runs.
				// null means no arguments, and the empty finally has nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy delegate cache as cb_init, for provideCommunicationManagerBridge.
		/// _JniMarshal_PP_L marks a callback that returns an object reference.
		/// </summary>
		static Delegate? cb_provideCommunicationManagerBridge;
#pragma warning disable 0169
		static Delegate GetProvideCommunicationManagerBridgeHandler ()
		{
			if (cb_provideCommunicationManagerBridge == null)
				cb_provideCommunicationManagerBridge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProvideCommunicationManagerBridge);
			return cb_provideCommunicationManagerBridge;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the object returned by the managed
		/// method, and the Java caller then owns it.
		/// </summary>
		static IntPtr n_ProvideCommunicationManagerBridge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ProvideCommunicationManagerBridge ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='AgentServiceLocatorImpl']/method[@name='provideCommunicationManagerBridge' and count(parameter)=0]"
		[Register ("provideCommunicationManagerBridge", "()Lcom/prisatix/android/agent/communication/CommunicationManagerBridge;", "GetProvideCommunicationManagerBridgeHandler")]
		public virtual unsafe global::Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridge ProvideCommunicationManagerBridge ()
		{
			const string __id = "provideCommunicationManagerBridge.()Lcom/prisatix/android/agent/communication/CommunicationManagerBridge;";
			try {
				// The result arrives as a JNI local reference. GetObject with TransferLocalRef
				// wraps it and takes ownership, so the local reference is released rather than
				// left behind.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Same cached-delegate pattern, for the lifecycle bridge method below.
		/// </summary>
		static Delegate? cb_provideOneAgentLifecycleManagerBridge;
#pragma warning disable 0169
		static Delegate GetProvideOneAgentLifecycleManagerBridgeHandler ()
		{
			if (cb_provideOneAgentLifecycleManagerBridge == null)
				cb_provideOneAgentLifecycleManagerBridge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProvideOneAgentLifecycleManagerBridge);
			return cb_provideOneAgentLifecycleManagerBridge;
		}

		static IntPtr n_ProvideOneAgentLifecycleManagerBridge (IntPtr jnienv, IntPtr native__this)
		{
			// Same reverse path as n_ProvideCommunicationManagerBridge: find the wrapper, call the
			// virtual method, return a fresh local reference.
			global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ProvideOneAgentLifecycleManagerBridge ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='AgentServiceLocatorImpl']/method[@name='provideOneAgentLifecycleManagerBridge' and count(parameter)=0]"
		[Register ("provideOneAgentLifecycleManagerBridge", "()Lcom/prisatix/android/agent/lifecycle/OneAgentLifecycleManagerBridge;", "GetProvideOneAgentLifecycleManagerBridgeHandler")]
		public virtual unsafe global::Com.Prisatix.Android.Agent.Lifecycle.IOneAgentLifecycleManagerBridge ProvideOneAgentLifecycleManagerBridge ()
		{
			// ()L...; means no arguments and an object result of the named Java type. The return
			// goes through the same TransferLocalRef conversion as
			// ProvideCommunicationManagerBridge.
			const string __id = "provideOneAgentLifecycleManagerBridge.()Lcom/prisatix/android/agent/lifecycle/OneAgentLifecycleManagerBridge;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Lifecycle.IOneAgentLifecycleManagerBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the startup provider callback, created lazily like the others.
		/// </summary>
		static Delegate? cb_provideOneAgentStartup;
#pragma warning disable 0169
		static Delegate GetProvideOneAgentStartupHandler ()
		{
			if (cb_provideOneAgentStartup == null)
				cb_provideOneAgentStartup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProvideOneAgentStartup);
			return cb_provideOneAgentStartup;
		}

		static IntPtr n_ProvideOneAgentStartup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ProvideOneAgentStartup ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='AgentServiceLocatorImpl']/method[@name='provideOneAgentStartup' and count(parameter)=0]"
		[Register ("provideOneAgentStartup", "()Lcom/prisatix/android/agent/OneAgentStartup;", "GetProvideOneAgentStartupHandler")]
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.IOneAgentStartup ProvideOneAgentStartup ()
		{
			// The returned reference is wrapped as the managed startup interface type, which has
			// to correspond to the Java class named in this signature.
			const string __id = "provideOneAgentStartup.()Lcom/prisatix/android/agent/OneAgentStartup;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IOneAgentStartup> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the event dispatcher callback.
		/// </summary>
		static Delegate? cb_provideRumEventDispatcher;
#pragma warning disable 0169
		static Delegate GetProvideRumEventDispatcherHandler ()
		{
			if (cb_provideRumEventDispatcher == null)
				cb_provideRumEventDispatcher = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProvideRumEventDispatcher);
			return cb_provideRumEventDispatcher;
		}

		static IntPtr n_ProvideRumEventDispatcher (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ProvideRumEventDispatcher ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='AgentServiceLocatorImpl']/method[@name='provideRumEventDispatcher' and count(parameter)=0]"
		[Register ("provideRumEventDispatcher", "()Lcom/prisatix/android/agent/RumEventDispatcher;", "GetProvideRumEventDispatcherHandler")]
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher ProvideRumEventDispatcher ()
		{
			const string __id = "provideRumEventDispatcher.()Lcom/prisatix/android/agent/RumEventDispatcher;";
			try {
				// Object result, wrapped and owned by the managed side through TransferLocalRef as
				// in the other provide methods.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the boolean callback. _JniMarshal_PP_Z matches a Java method returning boolean
		/// (Z).
		/// </summary>
		static Delegate? cb_useMixedAgent;
#pragma warning disable 0169
		static Delegate GetUseMixedAgentHandler ()
		{
			if (cb_useMixedAgent == null)
				cb_useMixedAgent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UseMixedAgent);
			return cb_useMixedAgent;
		}

		/// <summary>
		/// Returns the managed bool directly to Java. Primitive results need no reference handling.
		/// </summary>
		static bool n_UseMixedAgent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Mixed.AgentServiceLocatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UseMixedAgent ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='AgentServiceLocatorImpl']/method[@name='useMixedAgent' and count(parameter)=0]"
		[Register ("useMixedAgent", "()Z", "GetUseMixedAgentHandler")]
		public virtual unsafe bool UseMixedAgent ()
		{
			const string __id = "useMixedAgent.()Z";
			try {
				// InvokeVirtualBooleanMethod yields a plain bool, so there is no reference to wrap
				// or free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// One member table shared by every instance. It ties this managed type to the Java class
		/// name and resolves the class and methods from the __id strings above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/mixed/AgentServiceLocatorImpl", typeof (AgentServiceLocatorImpl));
	}
}
