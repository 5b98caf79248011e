/*
 * Wraps a Java tap record holding x and y coordinates and two long time values, so managed code
 * can create one and read it back through JNI. The constructor passes the four primitive values
 * straight to the Java constructor, so no references are created or freed. EventTime and Timestamp
 * are read-only properties over the Java getters, while GetX and GetY remain methods. Each reads
 * from the Java object on every call rather than keeping a copy. The n_ methods let Java reach
 * managed overrides of these getters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Ragetap.Detection {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='TapEventData']"
	[global::Android.Runtime.Register ("com/prisatix/android/ragetap/detection/TapEventData", DoNotGenerateAcw=true)]
	public class TapEventData : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class object, the same value ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.IJavaPeerableAttributes.JniPeerMembers' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types and members the native-to-managed registration infrastructure might use in this library cannot be statically analyzed and may be removed by a linker.", Justification="Trimming safe, JniPeerMembers is annotated with preserved types")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both derive from _members, keeping the Java class and
		/// the managed type paired.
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
		/// Wraps an existing Java object. transfer says whether this wrapper owns the reference,
		/// and no Java constructor runs.
		/// </summary>
		protected TapEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='TapEventData']/constructor[@name='TapEventData' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(FFJJ)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "https://github.com/xamarin/java.interop/issues/1143")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target method return value does not satisfy 'DynamicallyAccessedMembersAttribute' requirements. The return value of the source method does not have matching annotations.", Justification = "https://github.com/xamarin/java.interop/issues/1143")]
		public unsafe TapEventData (float x, float y, long timestamp, long eventTime)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already bound, so one wrapper never gets two Java objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// (FFJJ)V decodes as float x, float y, long timestamp, long eventTime and a void
			// result. The __args slots follow that order, so swapping timestamp and eventTime
			// would still compile but store them reversed on the Java side.
			const string __id = "(FFJJ)V";
			try {
				// Four slots, one per signature entry. Primitives are copied by value, which is
				// why the finally below has nothing to release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (timestamp);
				__args [3] = new JniArgumentValue (eventTime);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object before FinishCreateInstance so the managed peer can be
				// found during Java construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazily built delegate for Java-to-managed calls of getEventTime. _JniMarshal_PP_J marks
		/// a long result.
		/// </summary>
		static Delegate? cb_getEventTime;
#pragma warning disable 0169
		/// <summary>
		/// Named in the EventTime getter's Register attribute, so an override of that getter in a
		/// managed subclass can be reached from Java.
		/// </summary>
		static Delegate GetGetEventTimeHandler ()
		{
			if (cb_getEventTime == null)
				cb_getEventTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetEventTime);
			return cb_getEventTime;
		}

		/// <summary>
		/// Reads the property through the wrapper, so an overridden getter supplies the value
		/// returned to Java.
		/// </summary>
		static long n_GetEventTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Ragetap.Detection.TapEventData __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EventTime;
		}
#pragma warning restore 0169

		public virtual unsafe long EventTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='TapEventData']/method[@name='getEventTime' and count(parameter)=0]"
			[Register ("getEventTime", "()J", "GetGetEventTimeHandler")]
			get {
				const string __id = "getEventTime.()J";
				try {
					// Reads the Java long directly on each access. ()J means no arguments and a
					// long result.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same cache pattern, for getTimestamp.
		/// </summary>
		static Delegate? cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// Java-side call into the Timestamp getter, including any managed override.
		/// </summary>
		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Ragetap.Detection.TapEventData __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Timestamp;
		}
#pragma warning restore 0169

		public virtual unsafe long Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='TapEventData']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()J";
				try {
					// Fresh Java read each time, using the long (J) return call.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getX callback. _JniMarshal_PP_F marks a float result.
		/// </summary>
		static Delegate? cb_getX;
#pragma warning disable 0169
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetX);
			return cb_getX;
		}

		/// <summary>
		/// Returns GetX from the wrapper, so a managed override supplies x to Java.
		/// </summary>
		static float n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Ragetap.Detection.TapEventData __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetX ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='TapEventData']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()F", "GetGetXHandler")]
		public virtual unsafe float GetX ()
		{
			const string __id = "getX.()F";
			try {
				// InvokeVirtualSingleMethod returns the Java float (F) as a C# float.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the getY callback, same float pattern as getX.
		/// </summary>
		static Delegate? cb_getY;
#pragma warning disable 0169
		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetY);
			return cb_getY;
		}

		/// <summary>
		/// Returns GetY from the wrapper, so an override takes effect for Java callers.
		/// </summary>
		static float n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Ragetap.Detection.TapEventData __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetY ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='TapEventData']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()F", "GetGetYHandler")]
		public virtual unsafe float GetY ()
		{
			const string __id = "getY.()F";
			try {
				// Float read, the same as GetX but for the y coordinate.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Member table shared by all instances. It maps this type to the Java class name and
		/// resolves the constructor and getters from the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/ragetap/detection/TapEventData", typeof (TapEventData));
	}
}
