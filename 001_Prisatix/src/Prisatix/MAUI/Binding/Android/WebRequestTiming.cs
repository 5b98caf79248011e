/*
 * Binds a Java request-timing class. Managed code starts a timing with StartWebRequestTiming and
 * stops it with one of the StopWebRequestTiming overloads. The overloads report the request as a
 * string, URI or URL, plus the response code and phrase, and one also takes request and response
 * sizes. IsFinalized reads the timing's state. Each member has a cached, lazily created delegate
 * and an n_ method, so a managed subclass can override it for Java callers. Both constructors are
 * protected, so instances come from subclasses or from wrapping an existing Java object. Outgoing
 * strings become JNI local references freed in finally blocks, while object arguments pass their
 * existing handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android;

// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestTiming']"
[global::Android.Runtime.Register ("com/prisatix/android/agent/WebRequestTiming", DoNotGenerateAcw = true)]
public class WebRequestTiming : global::Java.Lang.Object {

	/// <summary>
	/// This is the single peer table for the class. Every member ID below is looked up through it,
	/// using strings of the form name.signature.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/WebRequestTiming", typeof (WebRequestTiming));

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
	/// Wraps an existing Java object. transfer controls whether this wrapper takes over the
	/// reference.
	/// </summary>
	protected WebRequestTiming (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	static Delegate? cb_isFinalized;
#pragma warning disable 0169
	/// <summary>
	/// Creates the marshalling delegate on first request and keeps it in the static field, so later
	/// registrations reuse one instance.
	/// </summary>
	static Delegate GetIsFinalizedHandler ()
	{
		if (cb_isFinalized == null)
			cb_isFinalized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinalized);
		return cb_isFinalized;
	}

	/// <summary>
	/// Java enters here when isFinalized is called on a managed subclass. The Java this pointer is
	/// mapped to its managed object without taking ownership. The property is then read through
	/// virtual dispatch, so an override answers.
	/// </summary>
	static bool n_IsFinalized (IntPtr jnienv, IntPtr native__this)
	{
		global::Prisatix.MAUI.Binding.Android.WebRequestTiming __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebRequestTiming> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsFinalized;
	}
#pragma warning restore 0169

	/// <summary>
	/// The property is read-only, and each read crosses into Java, so frequent checks pay one JNI
	/// call per read.
	/// </summary>
	public virtual unsafe bool IsFinalized {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestTiming']/method[@name='isFinalized' and count(parameter)=0]"
		[Register ("isFinalized", "()Z", "GetIsFinalizedHandler")]
		get {
			const string __id = "isFinalized.()Z";
			
			// Reads the Java method's boolean result; 'Z' in the signature is the JNI code for
			// boolean.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	static Delegate? cb_startWebRequestTiming;
#pragma warning disable 0169
	static Delegate GetStartWebRequestTimingHandler ()
	{
		if (cb_startWebRequestTiming == null)
			cb_startWebRequestTiming = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartWebRequestTiming);
		return cb_startWebRequestTiming;
	}

	/// <summary>
	/// Java entry point for startWebRequestTiming on a managed subclass; it forwards to the virtual
	/// method.
	/// </summary>
	static void n_StartWebRequestTiming (IntPtr jnienv, IntPtr native__this)
	{
		global::Prisatix.MAUI.Binding.Android.WebRequestTiming __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebRequestTiming> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.StartWebRequestTiming ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestTiming']/method[@name='startWebRequestTiming' and count(parameter)=0]"
	[Register ("startWebRequestTiming", "()V", "GetStartWebRequestTimingHandler")]
	public virtual unsafe void StartWebRequestTiming ()
	{
		// The id pairs the Java method name with its signature, where '()V' means no arguments and
		// a void return. The peer table resolves the method ID from it.
		const string __id = "startWebRequestTiming.()V";
		
		// The method has no arguments, so null is passed for the argument block.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_stopWebRequestTiming;
#pragma warning disable 0169
	[Obsolete]
	static Delegate GetStopWebRequestTimingHandler ()
	{
		if (cb_stopWebRequestTiming == null)
			cb_stopWebRequestTiming = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopWebRequestTiming);
		return cb_stopWebRequestTiming;
	}

	/// <summary>
	/// Marked obsolete like the parameterless stop it forwards to, which keeps this callback from
	/// raising obsolete-use warnings.
	/// </summary>
	[Obsolete]
	static void n_StopWebRequestTiming (IntPtr jnienv, IntPtr native__this)
	{
		global::Prisatix.MAUI.Binding.Android.WebRequestTiming __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebRequestTiming> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.StopWebRequestTiming ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestTiming']/method[@name='stopWebRequestTiming' and count(parameter)=0]"
	[Obsolete ("deprecated")]
	[Register ("stopWebRequestTiming", "()V", "GetStopWebRequestTimingHandler")]
	public virtual unsafe void StopWebRequestTiming ()
	{
		// The deprecated stop still calls straight through to Java; the Obsolete attribute only
		// warns managed callers. It carries no request or response details, which the overloads
		// below report.
		const string __id = "stopWebRequestTiming.()V";
		
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_stopWebRequestTiming_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
	static Delegate GetStopWebRequestTiming_Ljava_lang_String_ILjava_lang_String_Handler ()
	{
		if (cb_stopWebRequestTiming_Ljava_lang_String_ILjava_lang_String_ == null)
			cb_stopWebRequestTiming_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_StopWebRequestTiming_Ljava_lang_String_ILjava_lang_String_);
		return cb_stopWebRequestTiming_Ljava_lang_String_ILjava_lang_String_;
	}

	/// <summary>
	/// The incoming strings are JNI references owned by the Java caller, so they are read with
	/// DoNotTransfer and not freed here.
	/// </summary>
	static void n_StopWebRequestTiming_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestUrl, int respCode, IntPtr native_respPhrase)
	{
		global::Prisatix.MAUI.Binding.Android.WebRequestTiming __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebRequestTiming> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Either string may come back null, matching the nullable parameters of the managed
		// overload.
		string? requestUrl = global::Android.Runtime.JNIEnv.GetString (native_requestUrl, JniHandleOwnership.DoNotTransfer);
		string? respPhrase = global::Android.Runtime.JNIEnv.GetString (native_respPhrase, JniHandleOwnership.DoNotTransfer);
		__this.StopWebRequestTiming (requestUrl, respCode, respPhrase);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestTiming']/method[@name='stopWebRequestTiming' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
	[Register ("stopWebRequestTiming", "(Ljava/lang/String;ILjava/lang/String;)V", "GetStopWebRequestTiming_Ljava_lang_String_ILjava_lang_String_Handler")]
	public virtual unsafe void StopWebRequestTiming (string? requestUrl, int respCode, string? respPhrase)
	{
		const string __id = "stopWebRequestTiming.(Ljava/lang/String;ILjava/lang/String;)V";
		// Both strings become local references before the call. The finally block deletes them
		// whether or not the Java call throws, so repeated calls do not pile up local references.
		IntPtr native_requestUrl = global::Android.Runtime.JNIEnv.NewString (requestUrl);
		IntPtr native_respPhrase = global::Android.Runtime.JNIEnv.NewString (respPhrase);
		try {
			// The argument slots follow the signature order: string, int, string. The slot count
			// of 3 must match the parameter count in __id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_requestUrl);
			__args [1] = new JniArgumentValue (respCode);
			__args [2] = new JniArgumentValue (native_respPhrase);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestUrl);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_respPhrase);
		}
	}

	static Delegate? cb_stopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_;
#pragma warning disable 0169
	static Delegate GetStopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_Handler ()
	{
		if (cb_stopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_ == null)
			cb_stopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_StopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_);
		return cb_stopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_;
	}

	/// <summary>
	/// Works like the string-URL callback, except the request target arrives as a Java URI object
	/// and is wrapped without taking ownership.
	/// </summary>
	static void n_StopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestUri, int respCode, IntPtr native_respPhrase)
	{
		global::Prisatix.MAUI.Binding.Android.WebRequestTiming __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebRequestTiming> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var requestUri = global::Java.Lang.Object.GetObject<global::Java.Net.URI> (native_requestUri, JniHandleOwnership.DoNotTransfer);
		string? respPhrase = global::Android.Runtime.JNIEnv.GetString (native_respPhrase, JniHandleOwnership.DoNotTransfer);
		__this.StopWebRequestTiming (requestUri, respCode, respPhrase);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestTiming']/method[@name='stopWebRequestTiming' and count(parameter)=3 and parameter[1][@type='java.net.URI'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
	[Register ("stopWebRequestTiming", "(Ljava/net/URI;ILjava/lang/String;)V", "GetStopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_Handler")]
	public virtual unsafe void StopWebRequestTiming (global::Java.Net.URI? requestUri, int respCode, string? respPhrase)
	{
		const string __id = "stopWebRequestTiming.(Ljava/net/URI;ILjava/lang/String;)V";
		// Only the phrase needs a new local reference, because the URI is already a Java object.
		IntPtr native_respPhrase = global::Android.Runtime.JNIEnv.NewString (respPhrase);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null URI is passed as a zero handle, which Java receives as null. Otherwise the
			// wrapper's own handle is passed without making a new reference.
			__args [0] = new JniArgumentValue (requestUri == null ? IntPtr.Zero : ((global::Java.Lang.Object) requestUri).Handle);
			__args [1] = new JniArgumentValue (respCode);
			__args [2] = new JniArgumentValue (native_respPhrase);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_respPhrase);
			// Keeps the managed URI wrapper reachable until the Java call returns, so collection
			// cannot release its handle while Java still uses it.
			GC.KeepAlive (requestUri);
		}
	}

	static Delegate? cb_stopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_JJ;
#pragma warning disable 0169
	static Delegate GetStopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_JJHandler ()
	{
		if (cb_stopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_JJ == null)
			cb_stopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILJJ_V) n_StopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_JJ);
		return cb_stopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_JJ;
	}

	/// <summary>
	/// Adds the request and response sizes. They arrive as Java longs ('J' in the signature) and
	/// map to C# long without conversion.
	/// </summary>
	static void n_StopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestUri, int respCode, IntPtr native_respPhrase, long requestSize, long responseSize)
	{
		global::Prisatix.MAUI.Binding.Android.WebRequestTiming __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebRequestTiming> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var requestUri = global::Java.Lang.Object.GetObject<global::Java.Net.URI> (native_requestUri, JniHandleOwnership.DoNotTransfer);
		string? respPhrase = global::Android.Runtime.JNIEnv.GetString (native_respPhrase, JniHandleOwnership.DoNotTransfer);
		__this.StopWebRequestTiming (requestUri, respCode, respPhrase, requestSize, responseSize);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestTiming']/method[@name='stopWebRequestTiming' and count(parameter)=5 and parameter[1][@type='java.net.URI'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long'] and parameter[5][@type='long']]"
	[Register ("stopWebRequestTiming", "(Ljava/net/URI;ILjava/lang/String;JJ)V", "GetStopWebRequestTiming_Ljava_net_URI_ILjava_lang_String_JJHandler")]
	public virtual unsafe void StopWebRequestTiming (global::Java.Net.URI? requestUri, int respCode, string? respPhrase, long requestSize, long responseSize)
	{
		const string __id = "stopWebRequestTiming.(Ljava/net/URI;ILjava/lang/String;JJ)V";
		IntPtr native_respPhrase = global::Android.Runtime.JNIEnv.NewString (respPhrase);
		try {
			// Five slots in signature order: URI, response code, phrase, request size, response
			// size. For example, respCode 200, requestSize 512 and responseSize 2048 go into slots
			// 1, 3 and 4.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (requestUri == null ? IntPtr.Zero : ((global::Java.Lang.Object) requestUri).Handle);
			__args [1] = new JniArgumentValue (respCode);
			__args [2] = new JniArgumentValue (native_respPhrase);
			__args [3] = new JniArgumentValue (requestSize);
			__args [4] = new JniArgumentValue (responseSize);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Runs whether the Java call returns or throws, so the phrase reference is never left
			// behind.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_respPhrase);
			GC.KeepAlive (requestUri);
		}
	}

	static Delegate? cb_stopWebRequestTiming_Ljava_net_URL_ILjava_lang_String_;
#pragma warning disable 0169
	static Delegate GetStopWebRequestTiming_Ljava_net_URL_ILjava_lang_String_Handler ()
	{
		if (cb_stopWebRequestTiming_Ljava_net_URL_ILjava_lang_String_ == null)
			cb_stopWebRequestTiming_Ljava_net_URL_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_StopWebRequestTiming_Ljava_net_URL_ILjava_lang_String_);
		return cb_stopWebRequestTiming_Ljava_net_URL_ILjava_lang_String_;
	}

	/// <summary>
	/// URL variant of the callback; the request target is wrapped as a Java URL without taking
	/// ownership.
	/// </summary>
	static void n_StopWebRequestTiming_Ljava_net_URL_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestUrl, int respCode, IntPtr native_respPhrase)
	{
		global::Prisatix.MAUI.Binding.Android.WebRequestTiming __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebRequestTiming> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var requestUrl = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_requestUrl, JniHandleOwnership.DoNotTransfer);
		string? respPhrase = global::Android.Runtime.JNIEnv.GetString (native_respPhrase, JniHandleOwnership.DoNotTransfer);
		// Forwards to the virtual URL overload, so a managed override handles calls made from
		// Java.
		__this.StopWebRequestTiming (requestUrl, respCode, respPhrase);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestTiming']/method[@name='stopWebRequestTiming' and count(parameter)=3 and parameter[1][@type='java.net.URL'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
	[Register ("stopWebRequestTiming", "(Ljava/net/URL;ILjava/lang/String;)V", "GetStopWebRequestTiming_Ljava_net_URL_ILjava_lang_String_Handler")]
	public virtual unsafe void StopWebRequestTiming (global::Java.Net.URL? requestUrl, int respCode, string? respPhrase)
	{
		const string __id = "stopWebRequestTiming.(Ljava/net/URL;ILjava/lang/String;)V";
		IntPtr native_respPhrase = global::Android.Runtime.JNIEnv.NewString (respPhrase);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null URL becomes a zero handle, which Java receives as a null argument.
			__args [0] = new JniArgumentValue (requestUrl == null ? IntPtr.Zero : ((global::Java.Lang.Object) requestUrl).Handle);
			__args [1] = new JniArgumentValue (respCode);
			__args [2] = new JniArgumentValue (native_respPhrase);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_respPhrase);
			// Keeps the URL wrapper alive until the call completes, as the URI overloads do.
			GC.KeepAlive (requestUrl);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestTiming']/constructor[@name='WebRequestTiming' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register (".ctor", "(Ljava/lang/String;)V", "")]
	protected unsafe WebRequestTiming (string? tag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips Java construction when a handle is already set by the time this body runs.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The tag string is only needed during construction, so its local reference is freed in
		// the finally block below.
		IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_tag);
			// GetType() keys creation to the runtime managed type, which for these protected
			// constructors is a subclass. SetHandle takes ownership of the new local reference
			// between the start and finish steps.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebRequestTiming']/constructor[@name='WebRequestTiming' and count(parameter)=1 and parameter[1][@type='java.net.HttpURLConnection']]"
	[Register (".ctor", "(Ljava/net/HttpURLConnection;)V", "")]
	[Obsolete ("deprecated")]
	protected unsafe WebRequestTiming (global::Java.Net.HttpURLConnection? connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same guard as the string constructor: if a handle is already set, no new Java object is
		// created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The connection is passed by its existing handle, or zero for null. No string
			// conversion is needed, so the finally block only keeps the connection wrapper alive.
			__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/net/HttpURLConnection;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/net/HttpURLConnection;)V", this, __args);
		} finally {
			GC.KeepAlive (connection);
		}
	}

}
