/*
 * Exposes the Java CookieHandler class to .NET: construction creates the Java object from two
 * string sets, a flag and an agent mode, and the four lifecycle methods forward to the Java
 * implementation. Each method pairs a public virtual wrapper that calls into Java with a static n_
 * entry point that Java uses to reach a managed override, whose delegate is built once and cached.
 * Arguments converted to JNI references are freed in finally blocks, and GC.KeepAlive holds the
 * managed arguments until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Prisatix.MAUI.Binding.Android.Data;
using Prisatix.MAUI.Binding.Android.Conf;

namespace Com.Prisatix.Android.Agent.Cookie;

[global::Android.Runtime.Register ("com/prisatix/android/agent/cookie/CookieHandler", DoNotGenerateAcw=true)]
public class CookieHandler : global::Java.Lang.Object {
	/// <summary>
	/// Caches the Java class and method lookups for CookieHandler; every call below goes through it
	/// by method name and JNI signature.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/cookie/CookieHandler", typeof (CookieHandler));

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
	/// Used when Java already owns an instance and .NET only needs a wrapper around the existing
	/// handle.
	/// </summary>
	protected CookieHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "(Ljava/util/Set;Ljava/util/Set;ZLcom/prisatix/android/agent/conf/AgentMode;)V", "")]
	public unsafe CookieHandler (global::System.Collections.Generic.ICollection<string> domains, global::System.Collections.Generic.ICollection<string> httpsDomains, bool fileDomainCookiesEnabled, global::Prisatix.MAUI.Binding.Android.Conf.AgentMode agentMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle here means a Java peer is already attached, so creating another Java
		// object is skipped.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Each collection is copied into a new Java Set and handed back as a local reference that
		// the finally block must delete.
		IntPtr native_domains = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (domains);
		IntPtr native_httpsDomains = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (httpsDomains);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_domains);
			__args [1] = new JniArgumentValue (native_httpsDomains);
			__args [2] = new JniArgumentValue (fileDomainCookiesEnabled);
			// A null agentMode goes to Java as a null reference.
			__args [3] = new JniArgumentValue ((agentMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) agentMode).Handle);
			// Passing the runtime type lets a managed subclass be created as its matching Java
			// type rather than as the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;Ljava/util/Set;ZLcom/prisatix/android/agent/conf/AgentMode;)V", ((object) this).GetType (), __args);
			// The wrapper takes over the local reference from StartCreateInstance;
			// FinishCreateInstance then runs the Java constructor with the same four arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;Ljava/util/Set;ZLcom/prisatix/android/agent/conf/AgentMode;)V", this, __args);
		} finally {
			// Runs even if construction throws, so the two Set references never leak; KeepAlive
			// stops the collector from finalizing the arguments while Java may still read them.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_domains);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_httpsDomains);
			global::System.GC.KeepAlive (domains);
			global::System.GC.KeepAlive (httpsDomains);
			global::System.GC.KeepAlive (agentMode);
		}
	}

	static Delegate? cb_onAgentStart;
#pragma warning disable 0169
	static Delegate GetOnAgentStartHandler ()
	{
		// Built once on the first request; the same delegate serves every later call from Java.
		if (cb_onAgentStart == null)
			cb_onAgentStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAgentStart);
		return cb_onAgentStart;
	}

	/// <summary>
	/// Entry point for Java calling onAgentStart on a managed subclass: it finds the existing
	/// wrapper without taking ownership and calls the virtual method, so an override runs.
	/// </summary>
	static void n_OnAgentStart (IntPtr jnienv, IntPtr native__this)
	{
		Com.Prisatix.Android.Agent.Cookie.CookieHandler __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Cookie.CookieHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnAgentStart ();
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("onAgentStart", "()V", "GetOnAgentStartHandler")]
	public virtual unsafe void OnAgentStart ()
	{
		// The key is the method name plus its JNI signature. Java.Interop picks a virtual or
		// non-virtual call depending on whether this object is a managed subclass, so an override
		// that calls base reaches the Java code instead of looping back into itself.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("onAgentStart.()V", this, null);
	}

	static Delegate? cb_onSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetOnSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_Handler ()
	{
		if (cb_onSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ == null)
			cb_onSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_);
		return cb_onSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_;
	}

	static void n_OnSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_encodedApplicationId)
	{
		Com.Prisatix.Android.Agent.Cookie.CookieHandler __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Cookie.CookieHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Prisatix.MAUI.Binding.Android.Data.Session? session = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (native_session, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Copies the Java string into a .NET string; a null Java string gives null.
		string? encodedApplicationId = JNIEnv.GetString (native_encodedApplicationId, JniHandleOwnership.DoNotTransfer);
		__this.OnSessionStart (session, encodedApplicationId);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("onSessionStart", "(Lcom/prisatix/android/agent/data/Session;Ljava/lang/String;)V", "GetOnSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_Handler")]
	public virtual unsafe void OnSessionStart (global::Prisatix.MAUI.Binding.Android.Data.Session? session, string? encodedApplicationId)
	{
		// A null id yields a zero handle, which Java receives as null.
		IntPtr native_encodedApplicationId = JNIEnv.NewString (encodedApplicationId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle);
			__args [1] = new JniArgumentValue (native_encodedApplicationId);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSessionStart.(Lcom/prisatix/android/agent/data/Session;Ljava/lang/String;)V", this, __args);
		} finally {
			// The temporary Java string is deleted after the call, and the session is kept alive
			// until Java has finished with its handle.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_encodedApplicationId);
			global::System.GC.KeepAlive (session);
		}
	}

	static Delegate? cb_onTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_;
#pragma warning disable 0169
	static Delegate GetOnTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_Handler ()
	{
		if (cb_onTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_ == null)
			cb_onTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_);
		return cb_onTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_;
	}

	static void n_OnTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
	{
		Com.Prisatix.Android.Agent.Cookie.CookieHandler __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Cookie.CookieHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Prisatix.MAUI.Binding.Android.Data.Session? session = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (native_session, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.OnTrafficControlUpdate (session);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("onTrafficControlUpdate", "(Lcom/prisatix/android/agent/data/Session;)V", "GetOnTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_Handler")]
	public virtual unsafe void OnTrafficControlUpdate (global::Prisatix.MAUI.Binding.Android.Data.Session? session)
	{
		// Only the session's own handle is borrowed here, so the finally block has nothing to
		// delete and only keeps the session alive.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onTrafficControlUpdate.(Lcom/prisatix/android/agent/data/Session;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (session);
		}
	}

	static Delegate? cb_restoreCookies;
#pragma warning disable 0169
	static Delegate GetRestoreCookiesHandler ()
	{
		if (cb_restoreCookies == null)
			cb_restoreCookies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RestoreCookies);
		return cb_restoreCookies;
	}

	/// <summary>
	/// Like the other n_ methods, it resolves the managed wrapper from the Java this reference and
	/// dispatches virtually.
	/// </summary>
	static void n_RestoreCookies (IntPtr jnienv, IntPtr native__this)
	{
		Com.Prisatix.Android.Agent.Cookie.CookieHandler __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Cookie.CookieHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RestoreCookies ();
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("restoreCookies", "()V", "GetRestoreCookiesHandler")]
	public virtual unsafe void RestoreCookies ()
	{
		// The method takes no arguments, so null is passed instead of an argument array.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("restoreCookies.()V", this, null);
	}

}
