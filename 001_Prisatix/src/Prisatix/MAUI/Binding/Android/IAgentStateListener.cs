/*
 * Declares the managed view of the Java AgentStateListener: five callbacks covering agent start,
 * new sessions, server configuration changes, forced server id changes and session status changes,
 * plus a nested SrParameterListener that two of those callbacks receive. Each Register attribute
 * pairs a managed member with its Java name and JNI signature, and names a connector on an
 * invoker. The nested ISrParameterListenerInvoker wraps a Java SrParameterListener so managed code
 * can call onSrParameterReady through JNI, and it also supplies the delegate Java uses to reach a
 * managed implementation. SrParameterEventArgs carries that callback's two values to .NET
 * handlers.
 */
using System;
using Android.Runtime;

namespace Prisatix.MAUI.Binding.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']"
	[Register ("com/prisatix/android/agent/AgentStateListener", "", "Prisatix.MAUI.Binding.Android.IAgentStateListenerInvoker")]
	public partial interface IAgentStateListener : IJavaObject {
		
		/// <summary>
		/// Four object arguments, each marked with L in the JNI signature; the first is the Android
		/// Application.
		/// </summary>
		[Register ("onAgentStarted", "(Landroid/app/Application;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/conf/PrivacyRules;)V", "GetOnAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_Handler:Prisatix.MAUI.Binding.Android.IAgentStateListenerInvoker, Prisatix.MAUI.Binding.Android")]
		void OnAgentStarted (global::Android.App.Application p0, global::Prisatix.MAUI.Binding.Android.Conf.Configuration p1, global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p2, global::Prisatix.MAUI.Binding.Android.Conf.PrivacyRules p3);

		[Register ("onNewSessionStarted", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/data/Session;ILcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V", "GetOnNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_Handler:Prisatix.MAUI.Binding.Android.IAgentStateListenerInvoker, Prisatix.MAUI.Binding.Android")]
		void OnNewSessionStarted (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p0, global::Prisatix.MAUI.Binding.Android.Data.Session p1, int p2, IAgentStateListener.ISrParameterListener p3);

		[Register ("onServerConfigurationChanged", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetOnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler:Prisatix.MAUI.Binding.Android.IAgentStateListenerInvoker, Prisatix.MAUI.Binding.Android")]
		void OnServerConfigurationChanged (global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p0);
		
		/// <summary>
		/// Takes only an int, so the JNI signature is (I)V.
		/// </summary>
		[Register ("onServerIdForceChanged", "(I)V", "GetOnServerIdForceChanged_IHandler:Prisatix.MAUI.Binding.Android.IAgentStateListenerInvoker, Prisatix.MAUI.Binding.Android")]
		void OnServerIdForceChanged (int p0);
		
		[Register ("onSessionStatusChanged", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V", "GetOnSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_Handler:Prisatix.MAUI.Binding.Android.IAgentStateListenerInvoker, Prisatix.MAUI.Binding.Android")]
		void OnSessionStatusChanged (global::Prisatix.MAUI.Binding.Android.Data.Session p0, global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p1, IAgentStateListener.ISrParameterListener p2);
		
		/// <summary>
		/// The $ in the Java name marks a nested interface, while the invoker name uses / for the
		/// nested managed type.
		/// </summary>
		[Register ("com/prisatix/android/agent/AgentStateListener$SrParameterListener", "", "Prisatix.MAUI.Binding.Android.IAgentStateListener/ISrParameterListenerInvoker")]
		public interface ISrParameterListener : IJavaObject {

			[Register ("onSrParameterReady", "(Lcom/prisatix/android/agent/data/Session;Ljava/lang/String;)V", "GetOnSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_Handler:Prisatix.MAUI.Binding.Android.IAgentStateListener/ISrParameterListenerInvoker, Prisatix.MAUI.Binding.Android")]
			void OnSrParameterReady (global::Prisatix.MAUI.Binding.Android.Data.Session p0, string p1);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']/interface[@name='SrParameterListener']"
		[Register ("com/prisatix/android/agent/AgentStateListener$SrParameterListener", DoNotGenerateAcw=true)]
		internal class ISrParameterListenerInvoker : global::Java.Lang.Object, ISrParameterListener {
			
			/// <summary>
			/// Per-type table of JNI member data keyed by the Java class name; java_class_ref reads
			/// the class handle from it for Validate.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/AgentStateListener$SrParameterListener", typeof (ISrParameterListenerInvoker));

			static IntPtr java_class_ref {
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
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, used to look up method
			/// IDs; this instance owns it and releases it in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new ISrParameterListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAgentStateListener.ISrParameterListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, so a handle of the wrong Java type throws
			/// InvalidCastException before any wrapper state is set.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.AgentStateListener.SrParameterListener"));
				return handle;
			}

			/// <summary>
			/// The global reference is deleted at most once, because the field is zeroed right
			/// after and a second Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is valid only in the current JNI
			/// frame, so it is promoted to a global reference and the local one is freed.
			/// </summary>
			public ISrParameterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static cache of the callback delegate, filled the first time the connector runs.
			/// </summary>
			static Delegate? cb_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in ISrParameterListener's Register attribute; it returns the
			/// delegate Java calls when a managed class implements onSrParameterReady.
			/// </summary>
			static Delegate GetOnSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_Handler ()
			{
				if (cb_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ is null)
					cb_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_);
				return cb_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point from Java: it finds the managed object behind native__this and converts
			/// both arguments without taking ownership of Java's references. The null-forgiving
			/// operator only silences warnings, so a null Java string still arrives as null.
			/// </summary>
			static void n_OnSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IAgentStateListener.ISrParameterListener __this = global::Java.Lang.Object.GetObject<IAgentStateListener.ISrParameterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Prisatix.MAUI.Binding.Android.Data.Session? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnSrParameterReady (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, resolved against class_ref on the first call and reused
			/// after that.
			/// </summary>
			IntPtr id_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_;
			public unsafe void OnSrParameterReady (global::Prisatix.MAUI.Binding.Android.Data.Session? p0, string? p1)
			{
				if (id_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ == IntPtr.Zero)
					id_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSrParameterReady", "(Lcom/prisatix/android/agent/data/Session;Ljava/lang/String;)V");
				// NewString makes a local reference to a new Java string; it is deleted after the
				// call so repeated calls do not pile up local references. The Session goes through
				// JValue by its handle, and null becomes a Java null.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}

		/// <summary>
		/// Holds the session and string from onSrParameterReady for .NET handlers; both are
		/// read-only once constructed.
		/// </summary>
		public class SrParameterEventArgs : global::System.EventArgs {

			global::Prisatix.MAUI.Binding.Android.Data.Session p0;
			string p1;

			public SrParameterEventArgs (global::Prisatix.MAUI.Binding.Android.Data.Session p0, string p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public global::Prisatix.MAUI.Binding.Android.Data.Session P0 {
				get { return p0; }
			}

			public string P1 {
				get { return p1; }
			}

		}
		
	}
}
