/*
 * Exposes a Java lifecycle class to C# so that calls go both ways through JNI. Calls from C#
 * (OnAgentStart, OnApplicationStart, OnAgentShutdown) pack each argument's JNI handle and invoke
 * the Java method with the matching signature on this object's peer. Calls from Java reach a
 * managed subclass's overrides through the static n_ callbacks. These callbacks wrap the raw
 * handles as managed objects and call the virtual method. All calls share the static _members
 * table, which looks up the Java class and its methods by the signature strings.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Prisatix.Android.Lifecycle.Appstart {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='ApplicationStartMonitor']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/ApplicationStartMonitor", DoNotGenerateAcw=true)]
	public class ApplicationStartMonitor : global::Java.Lang.Object {
		/// <summary>
		/// Every JNI lookup in this class goes through this table: the class reference, the
		/// constructor and the three instance methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/appstart/ApplicationStartMonitor", typeof (ApplicationStartMonitor));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer type that ThresholdClass
		/// returns.
		/// </summary>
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
		/// Used when a Java object already exists and only needs a managed wrapper; transfer says
		/// whether this wrapper takes ownership of the reference.
		/// </summary>
		protected ApplicationStartMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='ApplicationStartMonitor']/constructor[@name='ApplicationStartMonitor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ApplicationStartMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java object already exists, so creating another would
			// orphan it. This happens when a derived constructor has already created it, or when
			// the instance is being wrapped from Java.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// class rather than this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands ownership of the new local reference to this wrapper. The
			// handle must be set before FinishCreateInstance, which runs the Java "()V"
			// constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached once so that the delegate given to Java for native registration stays referenced.
		/// There is no lock, so two concurrent first calls can each build a delegate, and the last
		/// assignment is kept.
		/// </summary>
		static Delegate cb_onAgentShutdown_Landroid_app_Application_;
#pragma warning disable 0169
		static Delegate GetOnAgentShutdown_Landroid_app_Application_Handler ()
		{
			if (cb_onAgentShutdown_Landroid_app_Application_ == null)
				cb_onAgentShutdown_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAgentShutdown_Landroid_app_Application_);
			return cb_onAgentShutdown_Landroid_app_Application_;
		}

		/// <summary>
		/// Entry point from Java when a managed subclass overrides onAgentShutdown. DoNotTransfer
		/// wraps the incoming references without taking ownership, because Java still owns them.
		/// </summary>
		static void n_OnAgentShutdown_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_application)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.ApplicationStartMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var application = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_application, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAgentShutdown (application);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third Register argument names the static method that supplies the native callback
		/// for overriding subclasses.
		/// </summary>
		[global::Android.Runtime.Register ("onAgentShutdown", "(Landroid/app/Application;)V", "GetOnAgentShutdown_Landroid_app_Application_Handler")]
		public virtual unsafe void OnAgentShutdown (global::Android.App.Application? application)
		{
			const string __id = "onAgentShutdown.(Landroid/app/Application;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null application is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The call above uses only the raw handle, so without this the application wrapper
				// could be collected, and its reference released, before the JNI call returns.
				GC.KeepAlive (application);
			}
		}

		static Delegate cb_onAgentStart_Landroid_app_Application_Lcom_prisatix_android_agent_TimeLineProvider_;
#pragma warning disable 0169
		static Delegate GetOnAgentStart_Landroid_app_Application_Lcom_prisatix_android_agent_TimeLineProvider_Handler ()
		{
			if (cb_onAgentStart_Landroid_app_Application_Lcom_prisatix_android_agent_TimeLineProvider_ == null)
				cb_onAgentStart_Landroid_app_Application_Lcom_prisatix_android_agent_TimeLineProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAgentStart_Landroid_app_Application_Lcom_prisatix_android_agent_TimeLineProvider_);
			return cb_onAgentStart_Landroid_app_Application_Lcom_prisatix_android_agent_TimeLineProvider_;
		}

		/// <summary>
		/// Same bridge as the shutdown callback, but it converts two handles. The second one
		/// becomes the TimeLineProvider binding type, so Java must pass an object of the matching
		/// Java class.
		/// </summary>
		static void n_OnAgentStart_Landroid_app_Application_Lcom_prisatix_android_agent_TimeLineProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_application, IntPtr native_timeLineProvider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.ApplicationStartMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var application = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_application, JniHandleOwnership.DoNotTransfer)!;
			var timeLineProvider = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.TimeLineProvider> (native_timeLineProvider, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAgentStart (application, timeLineProvider);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onAgentStart", "(Landroid/app/Application;Lcom/prisatix/android/agent/TimeLineProvider;)V", "GetOnAgentStart_Landroid_app_Application_Lcom_prisatix_android_agent_TimeLineProvider_Handler")]
		public virtual unsafe void OnAgentStart (global::Android.App.Application? application, global::Prisatix.MAUI.Binding.Android.TimeLineProvider? timeLineProvider)
		{
			const string __id = "onAgentStart.(Landroid/app/Application;Lcom/prisatix/android/agent/TimeLineProvider;)V";
			try {
				// Both slots follow the order of the JNI signature in __id. Swapping them would
				// pass the provider where Java expects the Application.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue ((timeLineProvider == null) ? IntPtr.Zero : timeLineProvider.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each argument is kept alive separately, because each contributed a handle to the
				// stack array.
				GC.KeepAlive (application);
				GC.KeepAlive (timeLineProvider);
			}
		}

		static Delegate cb_onApplicationStart_Lcom_prisatix_android_agent_TimeLineProvider_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers; it uses the PPL marshaller because the Java
		/// method takes one object argument.
		/// </summary>
		static Delegate GetOnApplicationStart_Lcom_prisatix_android_agent_TimeLineProvider_Handler ()
		{
			if (cb_onApplicationStart_Lcom_prisatix_android_agent_TimeLineProvider_ == null)
				cb_onApplicationStart_Lcom_prisatix_android_agent_TimeLineProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnApplicationStart_Lcom_prisatix_android_agent_TimeLineProvider_);
			return cb_onApplicationStart_Lcom_prisatix_android_agent_TimeLineProvider_;
		}

		static void n_OnApplicationStart_Lcom_prisatix_android_agent_TimeLineProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timeLineProvider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.ApplicationStartMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var timeLineProvider = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.TimeLineProvider> (native_timeLineProvider, JniHandleOwnership.DoNotTransfer)!;
			__this.OnApplicationStart (timeLineProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes only the provider, with no Application. A Java override receives whatever this
		/// call passes, including null.
		/// </summary>
		[global::Android.Runtime.Register ("onApplicationStart", "(Lcom/prisatix/android/agent/TimeLineProvider;)V", "GetOnApplicationStart_Lcom_prisatix_android_agent_TimeLineProvider_Handler")]
		public virtual unsafe void OnApplicationStart (global::Prisatix.MAUI.Binding.Android.TimeLineProvider? timeLineProvider)
		{
			const string __id = "onApplicationStart.(Lcom/prisatix/android/agent/TimeLineProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((timeLineProvider == null) ? IntPtr.Zero : timeLineProvider.Handle);
				// Java finds the method by the name and signature in __id, so any change to the
				// Java method's parameters must be copied here and into the Register attribute.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (timeLineProvider);
			}
		}
	}
}
