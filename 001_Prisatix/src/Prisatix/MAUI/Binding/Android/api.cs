/*
 * Lets managed code use a set of Java agent classes through JNI. AgentUtil and ApacheUtil offer
 * static calls that take an action, an HTTP request or a connection, and return a WebReqTag peer
 * or a string. AppFgBgStateListener, BasicSegment and the nested UpdatableDataGenerator are peers
 * that C# can subclass, and their virtual methods can be overridden. Each class keeps one static
 * JniPeerMembers table, keyed by its JNI class name, and its properties, methods and creating
 * constructors use that table to find Java members by name-and-signature keys. Arguments go to
 * Java as handles in a stack-allocated array, and returned local references are handed to the
 * managed wrappers. Each overridable method is paired with a cached callback delegate, which Java
 * uses to reach the C# override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='AgentUtil']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/AgentUtil", DoNotGenerateAcw=true)]
	public sealed partial class AgentUtil : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle that _members resolved for the Java AgentUtil class. The
		/// new modifier hides the member inherited from Java.Lang.Object, so code in this assembly
		/// gets AgentUtil's class handle and not java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table, so the base Java.Lang.Object resolves fields and
		/// methods against the AgentUtil Java class. The browsable attributes only hide this member
		/// from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object compares these threshold values with an instance's actual type
		/// to tell a plain peer from a managed subclass. Both values come from _members, so they
		/// match the member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the CLR type registered with _members, here
		/// typeof(AgentUtil).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether the new peer takes
		/// ownership of javaReference or only refers to it (DoNotTransfer). Because the constructor
		/// is internal, code outside this assembly cannot build a wrapper from a raw handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		internal AgentUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='AgentUtil']/method[@name='getRequestTag' and count(parameter)=0]"
		public static unsafe global::Prisatix.MAUI.Binding.Android.WebReqTag RequestTag {
			// getRequestTag is a static Java getter with no parameters, bound here as a read-only
			// property. Every read makes a fresh JNI call, and nothing is cached on the managed
			// side.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::Android.Runtime.Register ("getRequestTag", "()Lcom/prisatix/android/agent/WebReqTag;", "")]
			get {
				// Java.Interop splits this key into the Java method name and its JNI signature.
				// Both parts must match the Java class exactly, or the method lookup throws when
				// the call is made.
				const string __id = "getRequestTag.()Lcom/prisatix/android/agent/WebReqTag;";
				
				// null is passed as the argument pointer because the signature has no parameters.
				// The result is a JNI local reference, and the next line takes care of releasing
				// it.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the local reference over to the returned WebReqTag
				// wrapper, so no reference is left behind. If Java returns null, the handle is
				// zero and GetObject yields null, so a null result is possible here.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("internalTagRequest", "(Lcom/prisatix/android/agent/DTXActionImpl;)Lcom/prisatix/android/agent/WebReqTag;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.WebReqTag InternalTagRequest (global::Prisatix.MAUI.Binding.Android.DTXActionImpl? action)
		{
			// Key for the one-argument internalTagRequest. It differs from the two-argument key
			// only in the parameter list, which is how JNI tells the overloads apart.
			const string __id = "internalTagRequest.(Lcom/prisatix/android/agent/DTXActionImpl;)Lcom/prisatix/android/agent/WebReqTag;";
			// The finally block keeps the managed argument alive for the whole call, including
			// when Java throws.
			try {
				// A null action becomes a zero handle, which Java receives as null. Otherwise the
				// existing peer's raw handle is passed; no new reference is created, so nothing
				// has to be deleted afterwards.
				var __p0 = (action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle;
				// One JniArgumentValue slot per Java parameter. The buffer lives on the stack,
				// needs no freeing, and disappears when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// Static dispatch on the AgentUtil class. No instance is involved, so the call
				// works without ever constructing an AgentUtil.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The JNI call received only the raw handle, which the GC cannot see. Without
				// KeepAlive, the action peer could be collected and its Java reference released
				// while Java is still using it.
				GC.KeepAlive (action);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("internalTagRequest", "(Lcom/prisatix/android/agent/DTXActionImpl;Ljava/net/HttpURLConnection;)Lcom/prisatix/android/agent/WebReqTag;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.WebReqTag InternalTagRequest (global::Prisatix.MAUI.Binding.Android.DTXActionImpl? action, global::Java.Net.HttpURLConnection? conn)
		{
			// Two-parameter overload. Java picks it by the (DTXActionImpl, HttpURLConnection)
			// signature, so the argument slots below must follow that order.
			const string __id = "internalTagRequest.(Lcom/prisatix/android/agent/DTXActionImpl;Ljava/net/HttpURLConnection;)Lcom/prisatix/android/agent/WebReqTag;";
			try {
				var __p0 = (action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle;
				// Same null rule as for action. For example, if action is set and conn is null,
				// __args[0] holds the action's handle and __args[1] holds zero, which Java sees as
				// null.
				var __p1 = (conn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) conn).Handle;
				// Two slots, filled in signature order: index 0 is the action and index 1 is the
				// connection.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the call has returned, for the same reason
				// as in the one-argument overload.
				GC.KeepAlive (action);
				GC.KeepAlive (conn);
			}
		}

		/// <summary>
		/// Created once during type initialisation from the JNI class name and typeof(AgentUtil).
		/// The properties and methods above read it, so the name string must match the Java class
		/// for any of them to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/AgentUtil", typeof (AgentUtil));
	}
}

namespace Prisatix.MAUI.Binding.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ApacheUtil']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/ApacheUtil", DoNotGenerateAcw=true)]
	public partial class ApacheUtil : global::Java.Lang.Object {
		/// <summary>
		/// Class handle for the Java ApacheUtil class, taken from _members as in the other classes
		/// here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table that Java.Lang.Object uses whenever it needs to reach ApacheUtil's Java
		/// members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java-side threshold: the ApacheUtil class handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed-side threshold: typeof(ApacheUtil). A subclass's GetType() differs from this
		/// value, which is how the base class detects a subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor. It is protected because the class is not sealed, so subclasses
		/// can also be wrapped around an existing Java object; transfer sets who owns
		/// javaReference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		protected ApacheUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ApacheUtil']/constructor[@name='ApacheUtil' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ApacheUtil () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime activates this peer for an object Java already created, the handle
			// is set by this point. Creating a second Java instance would leave the first one
			// unwrapped, so the constructor returns here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is used rather than typeof(ApacheUtil). For a managed subclass, this
				// creates an instance of that subclass's own Java class instead of plain
				// ApacheUtil.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes ownership of the new local reference before construction
				// finishes, so the managed object can already be found by its handle.
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the Java ()V constructor. It relies on the handle
				// set on the previous line, so the two calls must stay in this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ApacheUtil']/method[@name='fetchWebReqTag' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpRequest']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("fetchWebReqTag", "(Lorg/apache/http/HttpRequest;)Ljava/lang/String;", "")]
		public static unsafe string? FetchWebReqTag (global::Org.Apache.Http.IHttpRequest? httpReq)
		{
			// This method returns a string rather than a WebReqTag; the trailing
			// Ljava/lang/String; in the key is the Java return type.
			const string __id = "fetchWebReqTag.(Lorg/apache/http/HttpRequest;)Ljava/lang/String;";
			try {
				// httpReq has an interface type, so it is cast to Java.Lang.Object to read its
				// handle. An implementation that does not derive from Java.Lang.Object makes this
				// cast throw InvalidCastException before Java is called.
				var __p0 = (httpReq == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpReq).Handle;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString copies the Java characters into a new managed string and, with
				// TransferLocalRef, deletes the local reference. A Java null result comes back as
				// null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps httpReq reachable until Java has finished with its raw handle.
				GC.KeepAlive (httpReq);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ApacheUtil']/method[@name='tagRequest' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.DTXActionImpl'] and parameter[2][@type='org.apache.http.HttpRequest']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("tagRequest", "(Lcom/prisatix/android/agent/DTXActionImpl;Lorg/apache/http/HttpRequest;)Lcom/prisatix/android/agent/WebReqTag;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.WebReqTag TagRequest (global::Prisatix.MAUI.Binding.Android.DTXActionImpl? action, global::Org.Apache.Http.IHttpRequest? request)
		{
			// Two-argument tagRequest taking an action and an Apache request. The overload below
			// shares the Java name and differs only in its signature.
			const string __id = "tagRequest.(Lcom/prisatix/android/agent/DTXActionImpl;Lorg/apache/http/HttpRequest;)Lcom/prisatix/android/agent/WebReqTag;";
			try {
				// Both arguments follow the null-to-zero rule. The request must be a peer that
				// derives from Java.Lang.Object, or the cast throws.
				var __p0 = (action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle;
				var __p1 = (request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				// Slot order mirrors the signature: DTXActionImpl first, HttpRequest second.
				// Swapping them would hand Java objects of the wrong types.
				__args [1] = new JniArgumentValue (__p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned WebReqTag peer takes over the local reference; a Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (action);
				GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ApacheUtil']/method[@name='tagRequest' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpRequest']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("tagRequest", "(Lorg/apache/http/HttpRequest;)Lcom/prisatix/android/agent/WebReqTag;", "")]
		public static unsafe global::Prisatix.MAUI.Binding.Android.WebReqTag TagRequest (global::Org.Apache.Http.IHttpRequest? request)
		{
			// Single-parameter key: only the request crosses to Java, and no action handle is
			// passed.
			const string __id = "tagRequest.(Lorg/apache/http/HttpRequest;)Lcom/prisatix/android/agent/WebReqTag;";
			try {
				var __p0 = (request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.WebReqTag> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released only after the call returns, so the request's handle stays valid for
				// the whole call.
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Member table for ApacheUtil, set once during type initialisation and shared by every
		/// instance and by the static methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/ApacheUtil", typeof (ApacheUtil));
	}
}

namespace Prisatix.MAUI.Binding.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='AppFgBgStateListener']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/AppFgBgStateListener", DoNotGenerateAcw=true)]
	public partial class AppFgBgStateListener : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListener {
		/// <summary>
		/// Class handle of the Java listener class, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for the listener. Its InstanceMethods carry out the virtual-or-non-virtual
		/// dispatch used by OnBackground and OnForeground.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor, used when an existing Java listener object needs a managed
		/// wrapper. One case is a callback arriving at n_OnBackground or n_OnForeground for an
		/// object that has no peer yet.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		protected AppFgBgStateListener (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='AppFgBgStateListener']/constructor[@name='AppFgBgStateListener' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AppFgBgStateListener () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime activates this instance for a
			// Java-created object. Returning here avoids creating a second Java listener.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() gives a C# subclass that overrides OnBackground or
				// OnForeground a Java object of its own registered class. That class routes those
				// callbacks into managed code.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Ownership of the new local reference passes to this peer.
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs only after SetHandle, so the Java ()V constructor acts on an object the
				// peer already tracks.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable CA1422 // Validate platform compatibility
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='AppFgBgStateListener']/method[@name='onBackground' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("onBackground", "()V", "GetOnBackgroundHandler")]
		public virtual unsafe void OnBackground ()
		{
			// Managed call into Java's onBackground. InvokeVirtualVoidMethod makes a virtual call
			// when this object's type is exactly AppFgBgStateListener, and a non-virtual one
			// otherwise. As a result, base.OnBackground() inside a C# override runs the Java body
			// instead of looping back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onBackground.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate. The Register attribute above names GetOnBackgroundHandler as
		/// the connector the runtime calls when it registers native methods for a managed subclass.
		/// </summary>
		static global::System.Delegate? cb_onBackground;
		static global::System.Delegate GetOnBackgroundHandler ()
		{
			// Created on the first request, and the same delegate is returned afterwards.
			// JNINativeWrapper.CreateDelegate wraps n_OnBackground in the runtime's
			// exception-marshalling shim, so a managed exception does not simply unwind into the
			// Java frame.
			if (cb_onBackground == null)
				cb_onBackground = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBackground);
			return cb_onBackground;
		}

		/// <summary>
		/// Entry point Java calls when onBackground runs on an object of a registered managed
		/// subclass. native__this belongs to the caller, hence DoNotTransfer. GetObject finds the
		/// existing peer, or builds one through the activation constructor, and the virtual call
		/// then reaches the C# override.
		/// </summary>
		static void n_OnBackground (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.AppFgBgStateListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnBackground ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='AppFgBgStateListener']/method[@name='onForeground' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("onForeground", "()V", "GetOnForegroundHandler")]
		public virtual unsafe void OnForeground ()
		{
			// Same dispatch rule as OnBackground: a virtual call for a plain listener, and a
			// non-virtual one from a subclass, so base.OnForeground() reaches the Java
			// implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onForeground.()V", this, null);
		}

		/// <summary>
		/// Connector cache for onForeground, reached through the GetOnForegroundHandler name in the
		/// Register attribute.
		/// </summary>
		static global::System.Delegate? cb_onForeground;
		static global::System.Delegate GetOnForegroundHandler ()
		{
			// Built the first time it is requested, then reused.
			if (cb_onForeground == null)
				cb_onForeground = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForeground);
			return cb_onForeground;
		}

		static void n_OnForeground (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns native__this, and DoNotTransfer leaves that reference alone
			// while the peer is looked up.
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.AppFgBgStateListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so when a C# subclass overrides OnForeground, its override is the
			// code that runs.
			__this.OnForeground ();
		}
#pragma warning restore CA1422

		/// <summary>
		/// Member table keyed by the Java listener class name; both callbacks and the creating
		/// constructor depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/AppFgBgStateListener", typeof (AppFgBgStateListener));
	}
}

namespace Prisatix.MAUI.Binding.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/BasicSegment", DoNotGenerateAcw=true)]
	public partial class BasicSegment : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment.UpdatableDataGenerator']"
		[global::Android.Runtime.Register ("com/prisatix/android/agent/BasicSegment$UpdatableDataGenerator", DoNotGenerateAcw=true)]
		public partial class UpdatableDataGenerator : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the nested Java class. JNI names nested classes with a $ separator,
			/// as in the name given to _members below.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table of the nested class, separate from BasicSegment's own _members.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for wrapping an existing Java generator; it does not create a
			/// Java object.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			protected UpdatableDataGenerator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment.UpdatableDataGenerator']/constructor[@name='BasicSegment.UpdatableDataGenerator' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe UpdatableDataGenerator () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// The handle is already set during runtime activation of a Java-created generator,
				// so no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// GetType() lets a C# subclass that overrides GenerateUpdatableData get its
					// own Java class, so Java calls to generateUpdatableData reach the override.
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor once the peer owns the handle.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

#pragma warning disable CA1422 // Validate platform compatibility
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment.UpdatableDataGenerator']/method[@name='generateUpdatableData' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
			[global::Android.Runtime.Register ("generateUpdatableData", "(JILjava/lang/String;)Ljava/lang/String;", "GetGenerateUpdatableData_JILjava_lang_String_Handler")]
			public virtual unsafe string? GenerateUpdatableData (long sessionStartFromClusterTimeLine, int multiplicity, string? srBasicParam)
			{
				const string __id = "generateUpdatableData.(JILjava/lang/String;)Ljava/lang/String;";

				// Turns srBasicParam into a new Java String local reference, or zero for null.
				// This happens before the try, so the finally below only deletes a reference that
				// was actually created.
				var __p2 = global::Android.Runtime.JNIEnv.NewString (srBasicParam);
				try {
					// Three slots in signature order. For example, GenerateUpdatableData(1500, 3,
					// "abc") puts the long 1500 in slot 0, the int 3 in slot 1, and the handle of
					// a Java string "abc" in slot 2.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (sessionStartFromClusterTimeLine);
					__args [1] = new JniArgumentValue (multiplicity);
					__args [2] = new JniArgumentValue (__p2);
					// Virtual or non-virtual depending on the runtime type, as for the listener
					// callbacks. So base.GenerateUpdatableData() inside an override reaches the
					// Java code.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Copies the returned Java String into a managed string and releases its local
					// reference; a Java null yields null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// This method created the argument string reference, so it deletes it here,
					// whether the call returned normally or threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__p2);
				}
			}

			/// <summary>
			/// Cached connector delegate for generateUpdatableData, returned by the handler named
			/// in the Register attribute.
			/// </summary>
			static Delegate? cb_generateUpdatableData_JILjava_lang_String_;
			static Delegate GetGenerateUpdatableData_JILjava_lang_String_Handler ()
			{
				// Created once on the first request, then reused.
				if (cb_generateUpdatableData_JILjava_lang_String_ == null)
					cb_generateUpdatableData_JILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIL_L) n_GenerateUpdatableData_JILjava_lang_String_);
				return cb_generateUpdatableData_JILjava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry point. The primitive arguments arrive directly as long and
			/// int, while the String argument and the result travel as JNI handles.
			/// </summary>
			static IntPtr n_GenerateUpdatableData_JILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long sessionStartFromClusterTimeLine, int multiplicity, IntPtr native_srBasicParam)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.BasicSegment.UpdatableDataGenerator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer because the argument reference belongs to the Java caller. The
				// managed string is a copy, and a Java null becomes null.
				var srBasicParam = global::Android.Runtime.JNIEnv.GetString (native_srBasicParam, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The override's result becomes a new Java String local reference, handed back as
				// the return value. A null managed string returns a zero handle, which Java sees
				// as null.
				return global::Android.Runtime.JNIEnv.NewString (__this.GenerateUpdatableData (sessionStartFromClusterTimeLine, multiplicity, srBasicParam));
			}
#pragma warning restore CA1422

			/// <summary>
			/// Member table for the nested generator, keyed by the outer$inner JNI name and the
			/// nested managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/BasicSegment$UpdatableDataGenerator", typeof (BasicSegment.UpdatableDataGenerator));
		}

		/// <summary>
		/// Binds the Java instance field metrics as a protected property, so only subclasses see
		/// it. Each get and set is a JNI field access, and no managed copy is kept.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("metrics")]
		protected global::Prisatix.MAUI.Binding.Android.Metrics.AndroidMetrics? Metrics {
			get {
				// Field keys take the form name.typeSignature, with no parentheses. The type part
				// must match the Java field's declared type exactly.
				const string __id = "metrics.Lcom/prisatix/android/agent/metrics/AndroidMetrics;";
				// Reads the field through this object's handle, yielding a local reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the value as an AndroidMetrics peer that takes over the local reference. A
				// field holding Java null reads as null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Metrics.AndroidMetrics> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "metrics.Lcom/prisatix/android/agent/metrics/AndroidMetrics;";
				// Creates a fresh local reference to the new value, or a zero handle for null,
				// which stores Java null in the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					var __dpv = new JniObjectReference (native_value);
					// Writes the reference into the Java field. From then on the field refers to
					// the object by itself, so the temporary local reference is no longer needed.
					_members.InstanceFields.SetValue (__id, this, __dpv);
				} finally {
					// Deleted in finally, so the local reference is released even if SetValue
					// throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds the Java field mtsOcUpdt, typed as a boxed java.lang.Long, so null is a possible
		/// value distinct from 0.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("mtsOcUpdt")]
		protected global::Java.Lang.Long? MtsOcUpdt {
			get {
				const string __id = "mtsOcUpdt.Ljava/lang/Long;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The value is wrapped as a Java.Lang.Long peer, not a .NET long. Check it for
				// null before reading its numeric value.
				return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mtsOcUpdt.Ljava/lang/Long;";
				// Same local-reference handling as in Metrics: a zero handle for null, and the
				// reference is deleted after the write.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					var __dpv = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __dpv);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class handle of the outer Java BasicSegment class, distinct from the nested generator's
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// BasicSegment's own member table, used by its fields, creating constructor and methods
		/// below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor, used to wrap an existing Java BasicSegment or an object of a
		/// Java subclass of it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		protected BasicSegment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/constructor[@name='BasicSegment' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.InstrumentationFlavor']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/agent/conf/InstrumentationFlavor;)V", "")]
		protected unsafe BasicSegment (global::Prisatix.MAUI.Binding.Android.Conf.InstrumentationFlavor? instrumentationFlavor) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime is activating a Java-created object; in that case
			// instrumentationFlavor is not used.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null flavor passes Java null into the constructor. Any other value passes the
				// existing handle of the flavor's peer.
				var __p0 = (instrumentationFlavor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instrumentationFlavor).Handle;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// The constructor is protected, so this path runs only from a subclass
				// constructor, and GetType() selects that subclass's Java class. The same argument
				// array and signature string go to both construction steps, and the two must
				// agree.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/conf/InstrumentationFlavor;)V", GetType (), __args);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the flavor argument, relying on the handle set just
				// before.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/conf/InstrumentationFlavor;)V", this, __args);
			} finally {
				// Keeps the flavor peer alive across both construction steps.
				GC.KeepAlive (instrumentationFlavor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/method[@name='addNewVisitorInfoToDataChunk' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.comm.MonitoringDataPacket']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("addNewVisitorInfoToDataChunk", "(Lcom/prisatix/android/agent/comm/MonitoringDataPacket;)Z", "")]
		public static unsafe bool AddNewVisitorInfoToDataChunk (global::Prisatix.MAUI.Binding.Android.Comm.MonitoringDataPacket? data)
		{
			// Static method returning a boolean: the Z at the end of the signature is a Java
			// boolean, returned here as a C# bool.
			const string __id = "addNewVisitorInfoToDataChunk.(Lcom/prisatix/android/agent/comm/MonitoringDataPacket;)Z";
			try {
				// A null packet is sent to Java as null.
				var __p0 = (data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// InvokeBooleanMethod returns the value directly, so no result reference has to be
				// released.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps data reachable until Java has returned.
				GC.KeepAlive (data);
			}
		}

#pragma warning disable CA1422 // Validate platform compatibility
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/method[@name='createEventData' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.data.Session']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("createEventData", "(Lcom/prisatix/android/agent/data/Session;)Ljava/lang/StringBuilder;", "GetCreateEventData_Lcom_prisatix_android_agent_data_Session_Handler")]
		public virtual unsafe global::Java.Lang.StringBuilder? CreateEventData (global::Prisatix.MAUI.Binding.Android.Data.Session? session)
		{
			// Returns a Java.Lang.StringBuilder peer that wraps the Java builder, not a
			// System.Text.StringBuilder. Call ToString() on it to get a managed string.
			const string __id = "createEventData.(Lcom/prisatix/android/agent/data/Session;)Ljava/lang/StringBuilder;";
			try {
				var __p0 = (session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// Virtual or non-virtual depending on the runtime type, so base.CreateEventData()
				// from an override reaches the Java body.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The builder peer takes over the local reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<Java.Lang.StringBuilder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Connector cache for createEventData, filled by the handler named in the Register
		/// attribute.
		/// </summary>
		static Delegate? cb_createEventData_Lcom_prisatix_android_agent_data_Session_;

		static Delegate GetCreateEventData_Lcom_prisatix_android_agent_data_Session_Handler ()
		{
			// Built on the first request and reused after that.
			if (cb_createEventData_Lcom_prisatix_android_agent_data_Session_ == null)
				cb_createEventData_Lcom_prisatix_android_agent_data_Session_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateEventData_Lcom_prisatix_android_agent_data_Session_);
			return cb_createEventData_Lcom_prisatix_android_agent_data_Session_;
		}
#pragma warning restore CA1422

		/// <summary>
		/// Java calls this for a managed subclass. Both this and session arrive as handles owned by
		/// the caller.
		/// </summary>
		static IntPtr n_CreateEventData_Lcom_prisatix_android_agent_data_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.BasicSegment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The session peer is looked up with DoNotTransfer, so the caller's reference is left
			// alone. A Java null session reaches the override as null.
			var session = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Data.Session> (native_session, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the returned builder for Java to
			// receive. A null result returns a zero handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateEventData (session));
		}

#pragma warning disable CA1422 // Validate platform compatibility
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/method[@name='update' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/156")]
		[global::Android.Runtime.Register ("update", "(Z)V", "GetUpdate_ZHandler")]
		public virtual unsafe void Update (bool updateAllValues)
		{
			// update takes a Java boolean and returns void, as the (Z)V signature says.
			const string __id = "update.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool is passed by value, not as a reference, so nothing has to be kept alive
				// or released after the call.
				__args [0] = new JniArgumentValue (updateAllValues);
				// Virtual or non-virtual depending on the runtime type, matching the other
				// overridable methods here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector cache for update, returned by GetUpdate_ZHandler.
		/// </summary>
		static Delegate? cb_update_Z;
		static Delegate GetUpdate_ZHandler ()
		{
			if (cb_update_Z == null)
				cb_update_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Update_Z);
			return cb_update_Z;
		}

		/// <summary>
		/// Java-to-managed entry point for update. The boolean arrives by value and is passed
		/// unchanged to the virtual Update, which reaches any override.
		/// </summary>
		static void n_Update_Z (IntPtr jnienv, IntPtr native__this, bool updateAllValues)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.BasicSegment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Update (updateAllValues);
		}
#pragma warning restore CA1422

		/// <summary>
		/// BasicSegment's member table, keyed by the outer JNI class name; the nested generator
		/// keeps its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/BasicSegment", typeof (BasicSegment));
	}
}
