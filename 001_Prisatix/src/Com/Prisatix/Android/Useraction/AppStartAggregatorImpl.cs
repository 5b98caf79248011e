/*
 * Wraps a Java app-start aggregator for .NET. The constructor builds the Java object with an
 * optional name customizer, AggregatePlaceholder passes an AppStartPlaceholderSegment to Java, and
 * DetermineUserAction turns an app name and an optional start point into a DTXAutoActionWrapper.
 * Each public method turns its arguments into JNI handles and calls the Java method through
 * _members, and the matching static n_ method carries calls from Java into a managed override.
 * Both callback delegates are created on first request and cached in static fields, so all
 * instances share them.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Prisatix.Android.Useraction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='AppStartAggregatorImpl']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/AppStartAggregatorImpl", DoNotGenerateAcw=true)]
	public partial class AppStartAggregatorImpl : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregator {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='AppStartAggregatorImpl']/constructor[@name='AppStartAggregatorImpl' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.useraction.ActionNameCustomizer']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/useraction/ActionNameCustomizer;)V", "")]
		public unsafe AppStartAggregatorImpl ([global::Android.Runtime.Nullable] global::Com.Prisatix.Android.Useraction.IActionNameCustomizer? nameCustomizer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null customizer is passed as a Java null; any other value must derive from
				// Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue ((nameCustomizer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nameCustomizer).Handle);
				// The steps run in a fixed order: allocate, bind the handle, then call the Java
				// constructor. This way the peer owns the new reference before any Java
				// constructor code can call back into it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/useraction/ActionNameCustomizer;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/useraction/ActionNameCustomizer;)V", this, __args);
			} finally {
				// Keeps nameCustomizer reachable through the whole JNI call; without this, the
				// collector could finalize the peer after its handle has been read.
				global::System.GC.KeepAlive (nameCustomizer);
			}
		}

		/// <summary>
		/// Shared by all instances; holds the wrapped delegate for aggregatePlaceholder once the
		/// runtime has asked for it.
		/// </summary>
		static Delegate? cb_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the connector name in the Register attribute on AggregatePlaceholder.
		/// The marshal type takes the environment pointer, the Java this and one reference, and
		/// returns void.
		/// </summary>
		static Delegate GetAggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_Handler ()
		{
			if (cb_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_ is null)
				cb_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_);
			return cb_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_;
		}

		/// <summary>
		/// Runs when Java calls aggregatePlaceholder on an object whose managed class overrides it.
		/// The segment handle is wrapped without taking ownership, and the virtual
		/// AggregatePlaceholder is called, so a Java null reaches the override as null.
		/// </summary>
		static void n_AggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placeholderSegment)
		{
			global::Com.Prisatix.Android.Useraction.AppStartAggregatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.AppStartAggregatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment? placeholderSegment = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment> (native_placeholderSegment, JniHandleOwnership.DoNotTransfer);
			__this.AggregatePlaceholder (placeholderSegment!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='AppStartAggregatorImpl']/method[@name='aggregatePlaceholder' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.useraction.AppStartPlaceholderSegment']]"
		[global::Android.Runtime.Register ("aggregatePlaceholder", "(Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;)V", "GetAggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_Handler")]
		public virtual unsafe void AggregatePlaceholder (global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment placeholderSegment)
		{
			// Lookup key for the Java method, made of the name and its JNI descriptor; it must
			// match the Java declaration exactly, or the method lookup fails.
			const string __id = "aggregatePlaceholder.(Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((placeholderSegment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholderSegment).Handle);
				// For an instance whose type is AppStartAggregatorImpl itself, this is a normal
				// virtual Java call. For a managed subclass, the Java method is called
				// non-virtually, which keeps calls to the base from recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (placeholderSegment);
			}
		}

		/// <summary>
		/// Cache for the determineUserAction callback delegate; the field with the same name in
		/// ActionAggregatorImpl is a separate static.
		/// </summary>
		static Delegate? cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
		static Delegate GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
		{
			if (cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ is null)
				cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
			return cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		}

		/// <summary>
		/// Copies the Java string into a .NET string and wraps the start point without taking
		/// ownership. It then returns the override's DTXAutoActionWrapper to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_DetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appName, IntPtr native_userActionStartPoint)
		{
			global::Com.Prisatix.Android.Useraction.AppStartAggregatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.AppStartAggregatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? appName = global::Android.Runtime.JNIEnv.GetString (native_appName, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? userActionStartPoint = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_userActionStartPoint, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DetermineUserAction (appName!, userActionStartPoint!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='AppStartAggregatorImpl']/method[@name='determineUserAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
		[global::Android.Runtime.Register ("determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/DTXAutoActionWrapper;", "GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper DetermineUserAction (string appName, [global::Android.Runtime.Nullable] global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? userActionStartPoint)
		{
			const string __id = "determineUserAction.(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/DTXAutoActionWrapper;";
			// The Java copy of appName is a local reference that the finally block frees, even
			// when the Java method throws.
			IntPtr native_appName = JNIEnv.NewString (appName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_appName);
				__args [1] = new JniArgumentValue ((userActionStartPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userActionStartPoint).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes ownership of the returned local reference, and a null Java
				// result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_appName);
				global::System.GC.KeepAlive (userActionStartPoint);
			}
		}

		/// <summary>
		/// Class handle of the Java class, read from _members.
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
		/// JNI lookups for this class are made against the Java class named here, and the method
		/// IDs are cached in this object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused member", Justification = "<Pending>")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/useraction/AppStartAggregatorImpl", typeof (global::Com.Prisatix.Android.Useraction.AppStartAggregatorImpl));

		/// <summary>
		/// The base class compares this class and type with the instance's runtime type to detect a
		/// managed subclass when it chooses between virtual and non-virtual calls.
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
		/// Wraps a Java object that already exists; no Java constructor runs on this path.
		/// </summary>
		protected AppStartAggregatorImpl (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
