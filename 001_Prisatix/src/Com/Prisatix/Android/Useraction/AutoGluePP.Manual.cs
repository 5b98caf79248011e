using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Useraction {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/DTXAutoActionWrapper", DoNotGenerateAcw=true)]
	public class DTXAutoActionWrapper : global::Java.Lang.Object, global::Com.Prisatix.Android.Useraction.IUserAction {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/DTXAutoActionWrapper", typeof (DTXAutoActionWrapper));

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

		protected DTXAutoActionWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_getDelegate;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetGetDelegateHandler ()
		{
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDelegate);
			return cb_getDelegate;
		}

		[Obsolete]
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Com.Prisatix.Android.Useraction.DTXAutoActionWrapper.GetObject<Com.Prisatix.Android.Useraction.DTXAutoActionWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Delegate);
		}
#pragma warning restore 0169

		static Delegate? cb_isFinalized;
#pragma warning disable 0169
		static Delegate GetIsFinalizedHandler ()
		{
			if (cb_isFinalized == null)
				cb_isFinalized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFinalized);
			return cb_isFinalized;
		}

		static bool n_IsFinalized (IntPtr jnienv, IntPtr native__this)
		{
			return Com.Prisatix.Android.Useraction.DTXAutoActionWrapper.GetObject<Com.Prisatix.Android.Useraction.DTXAutoActionWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsFinalized;
		}
#pragma warning restore 0169

		static Delegate? cb_getServerId;
#pragma warning disable 0169
		static Delegate GetGetServerIdHandler ()
		{
			if (cb_getServerId == null)
				cb_getServerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetServerId);
			return cb_getServerId;
		}

		static int n_GetServerId (IntPtr jnienv, IntPtr native__this)
		{
			return Com.Prisatix.Android.Useraction.DTXAutoActionWrapper.GetObject<Com.Prisatix.Android.Useraction.DTXAutoActionWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ServerId;
		}
#pragma warning restore 0169

		static Delegate? cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Com.Prisatix.Android.Useraction.DTXAutoActionWrapper.GetObject<Com.Prisatix.Android.Useraction.DTXAutoActionWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Session);
		}
#pragma warning restore 0169

		static Delegate? cb_getTagId;
#pragma warning disable 0169
		static Delegate GetGetTagIdHandler ()
		{
			if (cb_getTagId == null)
				cb_getTagId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTagId);
			return cb_getTagId;
		}

		static long n_GetTagId (IntPtr jnienv, IntPtr native__this)
		{
			return Com.Prisatix.Android.Useraction.DTXAutoActionWrapper.GetObject<Com.Prisatix.Android.Useraction.DTXAutoActionWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TagId;
		}
#pragma warning restore 0169

		static Delegate? cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_;
#pragma warning disable 0169
		static Delegate GetAddChildEvent_Lcom_prisatix_android_agent_CustomSegment_Handler ()
		{
			if (cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_ == null)
				cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChildEvent_Lcom_prisatix_android_agent_CustomSegment_);
			return cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_;
		}

		static void n_AddChildEvent_Lcom_prisatix_android_agent_CustomSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_childEvent)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var childEvent = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.CustomSegment> (native_childEvent, JniHandleOwnership.DoNotTransfer);
			__this.AddChildEvent (childEvent!);
		}
#pragma warning restore 0169

		static Delegate? cb_reportValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_reportValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_reportValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReportValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_reportValue_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_ReportValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueName, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? valueName = JNIEnv.GetString (native_valueName, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ReportValue (valueName!, value!);
		}
#pragma warning restore 0169

		static Delegate? cb_startTimer;
#pragma warning disable 0169
		static Delegate GetStartTimerHandler ()
		{
			if (cb_startTimer == null)
				cb_startTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTimer);
			return cb_startTimer;
		}

		static void n_StartTimer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartTimer ();
		}
#pragma warning restore 0169

		static Delegate? cb_startTimer_I;
#pragma warning disable 0169
		static Delegate GetStartTimer_IHandler ()
		{
			if (cb_startTimer_I == null)
				cb_startTimer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartTimer_I);
			return cb_startTimer_I;
		}

		static void n_StartTimer_I (IntPtr jnienv, IntPtr native__this, int gracePeriodMs)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartTimer (gracePeriodMs);
		}
#pragma warning restore 0169

		static Delegate? cb_startTimerIfNeeded;
#pragma warning disable 0169
		static Delegate GetStartTimerIfNeededHandler ()
		{
			if (cb_startTimerIfNeeded == null)
				cb_startTimerIfNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTimerIfNeeded);
			return cb_startTimerIfNeeded;
		}

		static void n_StartTimerIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartTimerIfNeeded ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/constructor[@name='DTXAutoActionWrapper' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.DTXAutoAction']]"
		[Register (".ctor", "(Lcom/prisatix/android/agent/DTXAutoAction;)V", "")]
		public unsafe DTXAutoActionWrapper (global::Prisatix.MAUI.Binding.Android.DTXAutoAction? @delegate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) @delegate) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/DTXAutoAction;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/DTXAutoAction;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (@delegate);
			}
		}

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='getDelegate' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.DTXAutoAction? Delegate {
			[Register ("getDelegate", "()Lcom/prisatix/android/agent/DTXAutoAction;", "GetGetDelegateHandler")]
			get {
				const string __id = "getDelegate.()Lcom/prisatix/android/agent/DTXAutoAction;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.DTXAutoAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='isFinalized' and count(parameter)=0]"
		public virtual unsafe bool IsFinalized {
			[Register ("isFinalized", "()Z", "GetIsFinalizedHandler")]
			get {
				const string __id = "isFinalized.()Z";
		
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='getServerId' and count(parameter)=0]"
		public virtual unsafe int ServerId {
			[Register ("getServerId", "()I", "GetGetServerIdHandler")]
			get {
				const string __id = "getServerId.()I";
		
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='getSession' and count(parameter)=0]"
		public virtual unsafe global::Prisatix.MAUI.Binding.Android.Data.Session? Session {
			[Register ("getSession", "()Lcom/prisatix/android/agent/data/Session;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Lcom/prisatix/android/agent/data/Session;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='getTagId' and count(parameter)=0]"
		public virtual unsafe long TagId {
			[Register ("getTagId", "()J", "GetGetTagIdHandler")]
			get {
				const string __id = "getTagId.()J";
		
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='addChildEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
		[Register ("addChildEvent", "(Lcom/prisatix/android/agent/CustomSegment;)V", "GetAddChildEvent_Lcom_prisatix_android_agent_CustomSegment_Handler")]
		public virtual unsafe void AddChildEvent (global::Prisatix.MAUI.Binding.Android.CustomSegment childEvent)
		{
			const string __id = "addChildEvent.(Lcom/prisatix/android/agent/CustomSegment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) childEvent) == null ? IntPtr.Zero : ((global::Java.Lang.Object) childEvent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (childEvent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void ReportValue (string valueName, string value)
		{
			const string __id = "reportValue.(Ljava/lang/String;Ljava/lang/String;)V";
			var native_valueName = JNIEnv.NewString (valueName);
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_valueName);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_valueName);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='startTimer' and count(parameter)=0]"
		[Register ("startTimer", "()V", "GetStartTimerHandler")]
		public virtual unsafe void StartTimer ()
		{
			const string __id = "startTimer.()V";
		
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='startTimer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startTimer", "(I)V", "GetStartTimer_IHandler")]
		public virtual unsafe void StartTimer (int gracePeriodMs)
		{
			const string __id = "startTimer.(I)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (gracePeriodMs);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='startTimerIfNeeded' and count(parameter)=0]"
		[Register ("startTimerIfNeeded", "()V", "GetStartTimerIfNeededHandler")]
		public virtual unsafe void StartTimerIfNeeded ()
		{
			const string __id = "startTimerIfNeeded.()V";
		
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='ActionNameCustomizer']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/ActionNameCustomizer", DoNotGenerateAcw=true)]
	internal class IActionNameCustomizerInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Useraction.IActionNameCustomizer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/ActionNameCustomizer", typeof (IActionNameCustomizerInvoker));

		static Delegate? cb_customize_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCustomize_Ljava_lang_String_Handler ()
		{
			if (cb_customize_Ljava_lang_String_ == null)
				cb_customize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Customize_Ljava_lang_String_);
			return cb_customize_Ljava_lang_String_;
		}

		static IntPtr n_Customize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Useraction.IActionNameCustomizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.Customize (p0!);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		IntPtr class_ref;

		public static new Com.Prisatix.Android.Useraction.IActionNameCustomizer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Prisatix.Android.Useraction.IActionNameCustomizer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.useraction.ActionNameCustomizer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActionNameCustomizerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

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

		IntPtr id_customize_Ljava_lang_String_;
		public unsafe string? Customize (string? p0)
		{
			if (id_customize_Ljava_lang_String_ == IntPtr.Zero)
				id_customize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "customize", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_customize_Ljava_lang_String_, __args);
			var __rsval = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}
	}
}
