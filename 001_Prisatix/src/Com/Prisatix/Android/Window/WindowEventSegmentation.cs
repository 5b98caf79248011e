/*
 * Wraps a Java object that holds two lists of window listeners: one for touch events and one for
 * key events. The constructor turns both .NET lists into Java lists, passes them to the Java
 * constructor and then deletes its own local references. The two properties read the lists back
 * from Java as IList wrappers. A managed subclass that overrides either property is reached from
 * Java through the static n_ callbacks, which turn the managed list back into a Java list handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Prisatix.Android.Window
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.window']/class[@name='WindowEventSegmentation']"
	[global::Android.Runtime.Register ("com/prisatix/android/window/WindowEventSegmentation", DoNotGenerateAcw=true)]
	public partial class WindowEventSegmentation : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.window']/class[@name='WindowEventSegmentation']/constructor[@name='WindowEventSegmentation' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.prisatix.android.window.OnTouchEventListener&gt;'] and parameter[2][@type='java.util.List&lt;com.prisatix.android.window.OnKeyEventListener&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe WindowEventSegmentation (global::System.Collections.Generic.IList<global::Com.Prisatix.Android.Window.IOnTouchEventListener>? touchEventListeners, global::System.Collections.Generic.IList<global::Com.Prisatix.Android.Window.IOnKeyEventListener>? keyEventListeners)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The peer is already bound to a Java object, so it is left as it is and no new lists
			// are built.
			if (Handle != IntPtr.Zero)
				return;

			// Each list is turned into a Java list through a local reference that this constructor
			// owns.
			IntPtr native_touchEventListeners = global::Android.Runtime.JavaList<global::Com.Prisatix.Android.Window.IOnTouchEventListener>.ToLocalJniHandle (touchEventListeners);
			IntPtr native_keyEventListeners = global::Android.Runtime.JavaList<global::Com.Prisatix.Android.Window.IOnKeyEventListener>.ToLocalJniHandle (keyEventListeners);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_touchEventListeners);
				__args [1] = new JniArgumentValue (native_keyEventListeners);
				// Allocation and binding come before the Java constructor, so the peer is attached
				// before any Java code in that constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// The finally block deletes both local list references once the Java constructor
				// has received them, even if construction threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_touchEventListeners);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyEventListeners);
				// Keeps the managed lists, and the listeners they hold, reachable until the JNI
				// call has finished with the converted handles.
				global::System.GC.KeepAlive (touchEventListeners);
				global::System.GC.KeepAlive (keyEventListeners);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getKeyEventListeners, created on first request and reused
		/// after that.
		/// </summary>
		static Delegate? cb_getKeyEventListeners;
#pragma warning disable 0169
		static Delegate GetGetKeyEventListenersHandler ()
		{
			if (cb_getKeyEventListeners is null)
				cb_getKeyEventListeners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyEventListeners);
			return cb_getKeyEventListeners;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides KeyEventListeners. The managed list
		/// is turned into a Java list and returned as a local reference, which the Java caller
		/// owns.
		/// </summary>
		static IntPtr n_GetKeyEventListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Window.WindowEventSegmentation __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Window.WindowEventSegmentation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Prisatix.Android.Window.IOnKeyEventListener>.ToLocalJniHandle (__this.KeyEventListeners);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a new JNI call and wraps whatever list Java returns at that moment.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Prisatix.Android.Window.IOnKeyEventListener> KeyEventListeners {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.window']/class[@name='WindowEventSegmentation']/method[@name='getKeyEventListeners' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getKeyEventListeners", "()Ljava/util/List;", "GetGetKeyEventListenersHandler")]
			get {
				const string __id = "getKeyEventListeners.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned local reference; a null list from Java
					// becomes null despite the ! operator.
					return global::Android.Runtime.JavaList<global::Com.Prisatix.Android.Window.IOnKeyEventListener>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getTouchEventListeners, created on first request and then
		/// shared by all instances.
		/// </summary>
		static Delegate? cb_getTouchEventListeners;
#pragma warning disable 0169
		static Delegate GetGetTouchEventListenersHandler ()
		{
			if (cb_getTouchEventListeners is null)
				cb_getTouchEventListeners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTouchEventListeners);
			return cb_getTouchEventListeners;
		}

		/// <summary>
		/// Mirrors n_GetKeyEventListeners for the touch listeners: the override's list is turned
		/// into a Java list handle for the caller.
		/// </summary>
		static IntPtr n_GetTouchEventListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Window.WindowEventSegmentation __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Window.WindowEventSegmentation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Prisatix.Android.Window.IOnTouchEventListener>.ToLocalJniHandle (__this.TouchEventListeners);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Prisatix.Android.Window.IOnTouchEventListener> TouchEventListeners {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.window']/class[@name='WindowEventSegmentation']/method[@name='getTouchEventListeners' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTouchEventListeners", "()Ljava/util/List;", "GetGetTouchEventListenersHandler")]
			get {
				const string __id = "getTouchEventListeners.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// As with KeyEventListeners, the returned local reference passes to the
					// wrapper, and a Java null comes back as null.
					return global::Android.Runtime.JavaList<global::Com.Prisatix.Android.Window.IOnTouchEventListener>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle for the Java class, taken from _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both constructor and getter lookups are resolved against the Java class named here and
		/// cached in this object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused member", Justification = "<Pending>")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/window/WindowEventSegmentation", typeof (global::Com.Prisatix.Android.Window.WindowEventSegmentation));

		/// <summary>
		/// Used by the base class to tell a managed subclass from a direct instance when it
		/// dispatches the getters.
		/// </summary>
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
		/// Used by the runtime to wrap an existing Java instance; no lists are converted and no
		/// Java constructor runs on this path.
		/// </summary>
		protected WindowEventSegmentation (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
