/*
 * Wraps a Java metrics provider class built from an Android Context and exposes its three getters
 * to managed code through JNI. The constructor passes the Context handle to the Java constructor
 * and binds the new Java object to this wrapper. Each Obtain method invokes a Java getter by name
 * and signature and wraps the returned reference. Java can also call in through the n_ methods,
 * which find this wrapper and run the managed virtual method, so a managed subclass can supply its
 * own results. All lookups go through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Mixed {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='BasicMetricsProviderImpl']"
	[global::Android.Runtime.Register ("com/prisatix/android/mixed/BasicMetricsProviderImpl", DoNotGenerateAcw=true)]
	public class BasicMetricsProviderImpl : global::Java.Lang.Object, global::Prisatix.MAUI.Binding.Android.IBasicMetricsProvider {
		/// <summary>
		/// Handle of the Java class object from _members. ThresholdClass returns the same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table for method lookups.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.IJavaPeerableAttributes.JniPeerMembers' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types and members the native-to-managed registration infrastructure might use in this library cannot be statically analyzed and may be removed by a linker.", Justification="Trimming safe, JniPeerMembers is annotated with preserved types")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class and the
		/// managed type stay paired with the name given at the end of the class.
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
		/// Wraps an existing Java object without creating one. transfer decides whether this
		/// wrapper owns the given reference.
		/// </summary>
		protected BasicMetricsProviderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='BasicMetricsProviderImpl']/constructor[@name='BasicMetricsProviderImpl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "https://github.com/xamarin/java.interop/issues/1143")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target method return value does not satisfy 'DynamicallyAccessedMembersAttribute' requirements. The return value of the source method does not have matching annotations.", Justification = "https://github.com/xamarin/java.interop/issues/1143")]
		public unsafe BasicMetricsProviderImpl (global::Android.Content.Context applicationContext)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// One Context argument and a void result. __args has one slot to match.
			const string __id = "(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((applicationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationContext).Handle);
				// Creates the Java object. The runtime type lets a managed subclass map to its own
				// Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the returned local reference to this wrapper before FinishCreateInstance
				// runs, so Java code reached during construction can find the managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the Context wrapper alive until the JNI call returns, so its handle stays
				// valid while Java uses it.
				global::System.GC.KeepAlive (applicationContext);
			}
		}

		/// <summary>
		/// Lazily built delegate for Java-to-managed calls of obtainDynamicBasicMetrics, reused
		/// after the first request.
		/// </summary>
		static Delegate? cb_obtainDynamicBasicMetrics;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ObtainDynamicBasicMetrics. It is used when a managed
		/// subclass overrides that method, not called from this class.
		/// </summary>
		static Delegate GetObtainDynamicBasicMetricsHandler ()
		{
			if (cb_obtainDynamicBasicMetrics == null)
				cb_obtainDynamicBasicMetrics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainDynamicBasicMetrics);
			return cb_obtainDynamicBasicMetrics;
		}

		/// <summary>
		/// Finds the wrapper without taking over the caller's reference, calls the virtual method,
		/// and returns a new local reference that the Java caller owns.
		/// </summary>
		static IntPtr n_ObtainDynamicBasicMetrics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Mixed.BasicMetricsProviderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Mixed.BasicMetricsProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ObtainDynamicBasicMetrics ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='BasicMetricsProviderImpl']/method[@name='obtainDynamicBasicMetrics' and count(parameter)=0]"
		[Register ("obtainDynamicBasicMetrics", "()Lcom/prisatix/android/agent/metrics/DynamicBasicMetrics;", "GetObtainDynamicBasicMetricsHandler")]
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.Metrics.IDynamicBasicMetrics ObtainDynamicBasicMetrics ()
		{
			// ()L...; means no arguments and an object result of the dynamic metrics type.
			const string __id = "obtainDynamicBasicMetrics.()Lcom/prisatix/android/agent/metrics/DynamicBasicMetrics;";
			try {
				// The call returns a local reference. TransferLocalRef lets the wrapper take it
				// over so it is released and not left behind.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Metrics.IDynamicBasicMetrics> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Same cached-delegate pattern, for obtainSessionInformation.
		/// </summary>
		static Delegate? cb_obtainSessionInformation;
#pragma warning disable 0169
		static Delegate GetObtainSessionInformationHandler ()
		{
			if (cb_obtainSessionInformation == null)
				cb_obtainSessionInformation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainSessionInformation);
			return cb_obtainSessionInformation;
		}

		/// <summary>
		/// Reverse path for session information, the same as n_ObtainDynamicBasicMetrics.
		/// </summary>
		static IntPtr n_ObtainSessionInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Mixed.BasicMetricsProviderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Mixed.BasicMetricsProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ObtainSessionInformation ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='BasicMetricsProviderImpl']/method[@name='obtainSessionInformation' and count(parameter)=0]"
		[Register ("obtainSessionInformation", "()Lcom/prisatix/android/agent/metrics/SessionInformationMetrics;", "GetObtainSessionInformationHandler")]
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.Metrics.ISessionInformationMetrics ObtainSessionInformation ()
		{
			const string __id = "obtainSessionInformation.()Lcom/prisatix/android/agent/metrics/SessionInformationMetrics;";
			try {
				// Object result wrapped as the session metrics interface, with the local reference
				// owned by the wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Metrics.ISessionInformationMetrics> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Same cached-delegate pattern, for obtainStaticBasicMetrics.
		/// </summary>
		static Delegate? cb_obtainStaticBasicMetrics;
#pragma warning disable 0169
		static Delegate GetObtainStaticBasicMetricsHandler ()
		{
			if (cb_obtainStaticBasicMetrics == null)
				cb_obtainStaticBasicMetrics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainStaticBasicMetrics);
			return cb_obtainStaticBasicMetrics;
		}

		/// <summary>
		/// Reverse path for static metrics. An override's result is returned to Java as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_ObtainStaticBasicMetrics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Mixed.BasicMetricsProviderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Mixed.BasicMetricsProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ObtainStaticBasicMetrics ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/class[@name='BasicMetricsProviderImpl']/method[@name='obtainStaticBasicMetrics' and count(parameter)=0]"
		[Register ("obtainStaticBasicMetrics", "()Lcom/prisatix/android/agent/metrics/StaticBasicMetrics;", "GetObtainStaticBasicMetricsHandler")]
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetrics ObtainStaticBasicMetrics ()
		{
			const string __id = "obtainStaticBasicMetrics.()Lcom/prisatix/android/agent/metrics/StaticBasicMetrics;";
			try {
				// Same invoke-and-wrap steps as the other two getters, with the static metrics
				// type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Metrics.IStaticBasicMetrics> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Member table shared by all instances, tying this type to its Java class name and
		/// resolving methods from the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/mixed/BasicMetricsProviderImpl", typeof (BasicMetricsProviderImpl));
	}
}
