/*
 * Binds a Java utility class whose static RemoveUrlCredentials takes a URL string and returns a
 * FormattedUrl holding two string fields. Managed code can read and write both fields. The outer
 * class holds only constructors. FormattedUrl's properties read and write the Java fields directly
 * on every access, with no managed copy, and all strings cross as JNI local references that are
 * freed once used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android;

// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestUtils']"
[global::Android.Runtime.Register ("com/prisatix/android/agent/WebRequestUtils", DoNotGenerateAcw = true)]
public sealed class WebRequestUtils : global::Java.Lang.Object {

	/// <summary>
	/// Peer table for the outer class. The nested FormattedUrl declares its own, which shadows this
	/// one inside that class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/WebRequestUtils", typeof (WebRequestUtils));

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
	/// This constructor is internal, so only this assembly can wrap an existing Java object of this
	/// type. The public constructor below creates a new one.
	/// </summary>
	internal WebRequestUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestUtils']/constructor[@name='WebRequestUtils' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe WebRequestUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a handle is already set by the time this body runs. Otherwise it
		// allocates through the runtime type and takes ownership of the new local reference before
		// finishing construction.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
	
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestUtils.FormattedUrl']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/WebRequestUtils$FormattedUrl", DoNotGenerateAcw = true)]
	public class FormattedUrl : global::Java.Lang.Object {

		/// <summary>
		/// Field lookups for FormattedUrl resolve against the nested class's Java name, which uses
		/// the $ separator for inner classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/WebRequestUtils$FormattedUrl", typeof (FormattedUrl));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestUtils.FormattedUrl']/field[@name='legacyAgentUrl']"
		[Register ("legacyAgentUrl")]
		public string? LegacyAgentUrl {
			get {
				// GetObjectValue returns a local reference to the field's string. TransferLocalRef
				// lets GetString take that reference and free it after copying, so each read costs
				// one field access and one string copy.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("legacyAgentUrl.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter builds a Java string, stores it in the field, then frees only the
				// local reference. The field keeps its own reference to the stored string.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue ("legacyAgentUrl.Ljava/lang/String;", this, __v);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestUtils.FormattedUrl']/field[@name='oneAgentUrl']"
		[Register ("oneAgentUrl")]
		public string? OneAgentUrl {
			get {
				// Follows the same pattern as LegacyAgentUrl. Every read fetches the current Java
				// field value, so a change made on the Java side shows up on the next read.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("oneAgentUrl.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue ("oneAgentUrl.Ljava/lang/String;", this, __v);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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
		/// This protected handle constructor is FormattedUrl's only constructor. Outside
		/// subclasses, managed code therefore obtains instances from RemoveUrlCredentials.
		/// </summary>
		protected FormattedUrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestUtils']/method[@name='removeUrlCredentials' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("removeUrlCredentials", "(Ljava/lang/String;)Lcom/prisatix/android/agent/WebRequestUtils$FormattedUrl;", "")]
	public static unsafe WebRequestUtils.FormattedUrl RemoveUrlCredentials (string? urlString)
	{
		// This is a static call, so no instance of the outer class is needed. The string goes
		// across as a local reference that is freed in the finally block.
		IntPtr native_urlString = JNIEnv.NewString (urlString);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_urlString);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("removeUrlCredentials.(Ljava/lang/String;)Lcom/prisatix/android/agent/WebRequestUtils$FormattedUrl;", __args);
			// The returned local reference is handed to GetObject with TransferLocalRef, so the
			// wrapper owns it. The null-forgiving operator asserts a non-null result without
			// checking it.
			return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebRequestUtils.FormattedUrl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_urlString);
		}
	}
}
