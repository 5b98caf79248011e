/*
 * Represents a Java segment object in .NET that is built from a name, an optional
 * DTXAutoActionWrapper and an optional AppStartController. The constructor creates the Java object
 * and binds it to this peer, and ParentUserAction reads the parent user action from Java through
 * getParentUserAction. A managed subclass can override ParentUserAction, and Java then reaches the
 * override through n_GetParentUserAction, whose delegate is cached in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Prisatix.Android.Useraction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='AppStartPlaceholderSegment']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/AppStartPlaceholderSegment", DoNotGenerateAcw=true)]
	public partial class AppStartPlaceholderSegment : global::Prisatix.MAUI.Binding.Android.DTXActionImpl {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='AppStartPlaceholderSegment']/constructor[@name='AppStartPlaceholderSegment' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.useraction.DTXAutoActionWrapper'] and parameter[3][@type='com.prisatix.android.lifecycle.appstart.AppStartController']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/prisatix/android/useraction/DTXAutoActionWrapper;Lcom/prisatix/android/lifecycle/appstart/AppStartController;)V", "")]
		public unsafe AppStartPlaceholderSegment (string name, global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper? userAction, global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartController? appStartController)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so the Java constructor does not
			// run for the peer of an existing instance.
			if (Handle != IntPtr.Zero)
				return;

			// name becomes a local Java string reference that the finally block deletes. The two
			// optional arguments are sent to Java as null when they are null.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue ((userAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userAction).Handle);
				__args [2] = new JniArgumentValue ((appStartController == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appStartController).Handle);
				// The Java type comes from this.GetType(), so a managed subclass creates its own
				// Java class rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/useraction/DTXAutoActionWrapper;Lcom/prisatix/android/lifecycle/appstart/AppStartController;)V", this.GetType (), __args);
				// Binding the handle before FinishCreateInstance runs the Java constructor lets
				// callbacks made during that constructor resolve to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/useraction/DTXAutoActionWrapper;Lcom/prisatix/android/lifecycle/appstart/AppStartController;)V", this, __args);
			} finally {
				// Runs whether or not construction succeeded, so the string's local reference is
				// never left behind; KeepAlive holds the other two arguments until Java is done
				// with them.
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (userAction);
				global::System.GC.KeepAlive (appStartController);
			}
		}

		/// <summary>
		/// Cached delegate for getParentUserAction, created on first request and reused after that.
		/// </summary>
		static Delegate? cb_getParentUserAction;
#pragma warning disable 0169
		static Delegate GetGetParentUserActionHandler ()
		{
			if (cb_getParentUserAction is null)
				cb_getParentUserAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentUserAction);
			return cb_getParentUserAction;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ParentUserAction. The override's value
		/// goes back as a new local reference, or as a zero handle when it is null.
		/// </summary>
		static IntPtr n_GetParentUserAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParentUserAction);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Prisatix.Android.Useraction.IUserAction? ParentUserAction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='AppStartPlaceholderSegment']/method[@name='getParentUserAction' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParentUserAction", "()Lcom/prisatix/android/useraction/UserAction;", "GetGetParentUserActionHandler")]
			get {
				const string __id = "getParentUserAction.()Lcom/prisatix/android/useraction/UserAction;";
				try {
					// With no arguments, null is passed in place of the argument array. The
					// wrapper takes over the returned local reference, and a Java null gives null,
					// which the nullable return type allows.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Every constructor and method lookup in this class is resolved against the Java class
		/// named here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused member", Justification = "<Pending>")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/useraction/AppStartPlaceholderSegment", typeof (global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment));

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
		/// Used by the runtime to wrap an existing Java instance; transfer decides whether the peer
		/// takes over the reference.
		/// </summary>
		protected AppStartPlaceholderSegment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
