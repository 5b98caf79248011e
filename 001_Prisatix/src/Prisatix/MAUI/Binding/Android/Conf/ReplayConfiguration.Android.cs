/*
 * Exposes a Java replay configuration object and its nested builder to .NET by forwarding every
 * read and call across JNI to the Java classes. Each of the two types resolves its fields, methods
 * and constructors through its own static peer-member table, keyed by the Java class name, and
 * looks each member up by a "name.signature" id string. A configuration comes from the Java static
 * default field, from the static builder factory, or from a Builder's Build call, and an existing
 * one can be turned back into a builder with NewBuilder or with the copying Builder constructor.
 * Builder setters return a Builder so calls can be chained, and each overridable Builder method
 * has a static callback path so Java can reach managed overrides. The default constants are fixed
 * here and are not read from Java.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Prisatix.MAUI.Binding.Android.Conf {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/conf/ReplayConfiguration", DoNotGenerateAcw = true)]
    public sealed class ReplayConfiguration : global::Java.Lang.Object {

        /// <summary>
        ///     <para>Default ReplayConfiguration as in place in Java SDK</para>
        /// </summary>
        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/field[@name='DEFAULT_REPLAY_CONFIGURATION']"
        [Register("DEFAULT_REPLAY_CONFIGURATION")]
        public static global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration DefaultReplayConfiguration {
            // Each read fetches the Java static field again over JNI; nothing is cached on the
            // managed side.
            get {
                // The id joins the Java field name and its JNI type descriptor with a dot. The
                // table resolves the field from this exact string, so a name or type that differs
                // from the Java class is only caught when the property is first read.
                const string __id = "DEFAULT_REPLAY_CONFIGURATION.Lcom/prisatix/android/agent/conf/ReplayConfiguration;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                            // TransferLocalRef gives the wrapper lookup ownership of the local
                            // reference returned by the field read, so it is released after
                            // wrapping. A null Java field yields null here.
                            return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        ///     <para>The default Replay Protocol version used on application start if no other version is configured.</para>
        /// </summary>
        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/field[@name='DEFAULT_PROTOCOL_VERSION']"
        [Register("DEFAULT_PROTOCOL_VERSION")]
        public const int DefaultProtocolVersion = (int) 1;

        /// <summary>
        ///     <para>Default state of the report capture mode of Session Replay.</para>
        /// </summary>
        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/field[@name='DEFAULT_REPLAY_CAPTURE']"
        [Register("DEFAULT_REPLAY_CAPTURE")]
        public const bool DefaultReplayCapture = (bool) false;

        /// <summary>
        ///     <para>Default state of the Capturing report on crashes.</para>
        /// </summary>
        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/field[@name='DEFAULT_REPLAY_CRASHES_ENABLED']"
        [Register("DEFAULT_REPLAY_CRASHES_ENABLED")]
        public const bool DefaultReplayCrashesEnabled = (bool) false;

        /// <summary>
        ///     <para>Default state of flag indicating whether we should expect full session configuration protocol, or lite protocol is expected</para>
        /// </summary>
        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/field[@name='DEFAULT_REPLAY_FULL_SESSION_CONFIG_RECEIVED']"
        [Register("DEFAULT_REPLAY_FULL_SESSION_CONFIG_RECEIVED")]
        public const bool DefaultReplayFullSessionConfigReceived = (bool) false;

        /// <summary>
        ///     <para>Default state of the pixel copy flag of Session Replay.</para>
        /// </summary>
        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/field[@name='DEFAULT_REPLAY_PIXEL_COPY_ENABLED']"
        [Register("DEFAULT_REPLAY_PIXEL_COPY_ENABLED")]
        public const bool DefaultReplayPixelCopyEnabled = (bool) false;

        /// <summary>
        ///     <para>Default Replay Self monitoring level.</para>
        /// </summary>
        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/field[@name='DEFAULT_REPLAY_SELFMONITORING']"
        [Register("DEFAULT_REPLAY_SELFMONITORING")]
        public const int DefaultReplaySelfmonitoring = (int) 0;

        /// <summary>
        ///     <para>The default traffic control percentage for Session Replay.</para>
        /// </summary>
        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/field[@name='DEFAULT_REPLAY_TRAFFIC_CONTROL_PERCENTAGE']"
        [Register("DEFAULT_REPLAY_TRAFFIC_CONTROL_PERCENTAGE")]
        public const int DefaultReplayTrafficControlPercentage = (int) 0;

        /// <summary>
        ///     <para>Default retention time of a Session Replay report.</para>
        /// </summary>
        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/field[@name='DEFAULT_RETENTION_TIME']"
        [Register("DEFAULT_RETENTION_TIME")]
        public const int DefaultRetentionTime = (int) 0;

        /// <summary>
        /// Returns the JNI handle of the Java class this type binds. The new modifier hides the
        /// inherited member, so code reaching class_ref through this type gets this class rather
        /// than the base one.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this type's member table, so instance calls made through base-class
        /// code resolve against the Java replay configuration class. It is hidden from the debugger
        /// and the editor because callers never use it directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and managed type this
        /// binding stands for, which it uses when choosing how to dispatch calls on an instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Pairs with ThresholdClass: this is the managed type recorded in the member table for the
        /// Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='builder' and count(parameter)=0]"
        [Register ("builder", "()Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "")]
        public static unsafe global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder InvokeBuilder ()
        {
            // The descriptor says the static Java method "builder" takes no parameters and returns
            // a Builder.
            const string __id = "builder.()Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
            // No argument buffer is passed because the Java method takes none.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // Wraps the returned local reference as a managed Builder and takes over that
            // reference. A null Java result gives null.
            return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Wraps an existing Java object, and transfer decides whether the wrapper takes over the
        /// given reference. Being internal, it can't be called from outside this assembly; callers
        /// receive instances through the default field, InvokeBuilder, NewBuilder's result or
        /// Builder.Build.
        /// </summary>
        internal ReplayConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Every getter below makes one JNI instance call with no arguments on each read, with no
        /// managed-side caching. The "()Z" descriptor means a Java boolean comes back, mapped to
        /// bool.
        /// </summary>
        public unsafe bool CrashesEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='getCrashesEnabled' and count(parameter)=0]"
            [Register ("getCrashesEnabled", "()Z", "")]
            get {
                const string __id = "getCrashesEnabled.()Z";
                // The null argument buffer matches the empty parameter list, and this supplies the
                // Java instance the method runs on.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Same single-call pattern as CrashesEnabled, reading a different Java getter.
        /// </summary>
        public unsafe bool FullSessionConfigReceived {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='getFullSessionConfigReceived' and count(parameter)=0]"
            [Register ("getFullSessionConfigReceived", "()Z", "")]
            get {
                const string __id = "getFullSessionConfigReceived.()Z";
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// The Java method is named isCaptureOn rather than a get-prefixed name, so its id string
        /// differs in form from the getters around it.
        /// </summary>
        public unsafe bool IsCaptureOn {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='isCaptureOn' and count(parameter)=0]"
            [Register ("isCaptureOn", "()Z", "")]
            get {
                const string __id = "isCaptureOn.()Z";
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Like IsCaptureOn, this reads an is-prefixed Java method returning a boolean.
        /// </summary>
        public unsafe bool IsPixelCopyEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='isPixelCopyEnabled' and count(parameter)=0]"
            [Register ("isPixelCopyEnabled", "()Z", "")]
            get {
                const string __id = "isPixelCopyEnabled.()Z";
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// The "()I" descriptor means a Java int comes back. No range check is made here, so the
        /// Java value is returned as it is.
        /// </summary>
        public unsafe int ProtocolVersion {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='getProtocolVersion' and count(parameter)=0]"
            [Register ("getProtocolVersion", "()I", "")]
            get {
                const string __id = "getProtocolVersion.()I";
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Another int getter; the value is passed through unconverted, so any unit is whatever the
        /// Java side stores.
        /// </summary>
        public unsafe int RetentionTimeInMinutes {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='getRetentionTimeInMinutes' and count(parameter)=0]"
            [Register ("getRetentionTimeInMinutes", "()I", "")]
            get {
                const string __id = "getRetentionTimeInMinutes.()I";
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// An int getter like ProtocolVersion; the managed side doesn't limit which levels can
        /// appear.
        /// </summary>
        public unsafe int SelfMonitoring {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='getSelfMonitoring' and count(parameter)=0]"
            [Register ("getSelfMonitoring", "()I", "")]
            get {
                const string __id = "getSelfMonitoring.()I";
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// The value is not clamped on the managed side, so anything the Java object holds, inside
        /// or outside 0 to 100, is returned.
        /// </summary>
        public unsafe int TrafficControlPercentage {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='getTrafficControlPercentage' and count(parameter)=0]"
            [Register ("getTrafficControlPercentage", "()I", "")]
            get {
                const string __id = "getTrafficControlPercentage.()I";
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='newBuilder' and count(parameter)=0]"
        [Register ("newBuilder", "()Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "")]
        public unsafe global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder NewBuilder ()
        {
            // The id names the instance method newBuilder, which takes no parameters and returns a
            // Builder.
            const string __id = "newBuilder.()Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
            // Runs on this configuration's Java object; the null buffer matches the empty
            // parameter list.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Wraps the Builder Java returns and takes over its local reference; null stays null.
            return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']"
        [global::Android.Runtime.Register("com/prisatix/android/agent/conf/ReplayConfiguration$Builder", DoNotGenerateAcw = true)]
        public class Builder : global::Java.Lang.Object {

            /// <summary>
            /// Inside Builder, _members refers to Builder's own static table declared at the end of
            /// Builder, which hides the outer class's table, so this returns the nested Java class.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Hands the runtime Builder's own member table, so calls made through base-class code
            /// resolve against the nested Java builder class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Supplies the Java builder class for the runtime's dispatch choice, paired with
            /// ThresholdType below.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// The managed type recorded in Builder's member table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java builder. Being protected, it serves the runtime's wrapping of
            /// Java objects and subclasses that need the same path.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/constructor[@name='ReplayConfiguration.Builder' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base constructor leaves the handle at zero. A non-zero handle means a Java
                // object is already attached, for example when Java created the object and the
                // runtime is building its managed peer, so creating a second Java object must be
                // skipped.
                if (Handle != IntPtr.Zero)
                    return;

                // Allocates the Java object for the no-argument constructor. Passing GetType()
                // lets a managed subclass get its own Java counterpart instead of a plain builder.
                var __lref = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // The wrapper takes ownership of the new local reference, so Handle is set before
                // the Java constructor runs.
                SetHandle (__lref.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the allocated object, which needs the handle set by
                // the previous step.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/constructor[@name='ReplayConfiguration.Builder' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.ReplayConfiguration']]"
            [Register (".ctor", "(Lcom/prisatix/android/agent/conf/ReplayConfiguration;)V", "")]
            public unsafe Builder (global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration oldReplayConfiguration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as the no-argument constructor: an attached Java object means nothing
                // more must be created.
                if (Handle != IntPtr.Zero)
                    return;

                // try/finally so the argument is kept alive even when construction throws.
                try {
                    // A one-slot argument buffer on the stack, matching the constructor's single
                    // object parameter.
                    var __args = stackalloc JniArgumentValue [1];
                    // A null configuration is passed to Java as a null reference; the Java
                    // constructor decides how to treat it.
                    __args [0] = new JniArgumentValue (oldReplayConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldReplayConfiguration).Handle);
                    // The descriptor picks the Java constructor that takes a ReplayConfiguration,
                    // rather than the no-argument one.
                    var __lref = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/conf/ReplayConfiguration;)V", this.GetType (), __args);
                    // As in the other constructor, ownership of the local reference passes to this
                    // wrapper before the Java constructor runs.
                    SetHandle (__lref.Handle, JniHandleOwnership.TransferLocalRef);
                    // The same argument buffer must be passed again so the Java constructor
                    // receives the configuration.
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/conf/ReplayConfiguration;)V", this, __args);
                } finally {
                    // Keeps the argument's managed wrapper reachable until the JNI calls are done,
                    // so its Java reference is not released by finalization while Java still reads
                    // it.
                    global::System.GC.KeepAlive (oldReplayConfiguration);
                }
            }

            /// <summary>
            /// Cached delegate that Java calls when a managed subclass overrides Build; it stays
            /// null until GetBuildHandler first runs.
            /// </summary>
            static Delegate? cb_build;
#pragma warning disable 0169
            /// <summary>
            /// Named as the third value of Build's Register attribute; the runtime calls it to
            /// obtain the delegate registered as the native implementation of an override.
            /// </summary>
            static Delegate GetBuildHandler ()
            {
                // Created lazily once. The wrapper puts the runtime's exception handling around
                // n_Build so a managed exception is not left to cross into Java unhandled.
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
                // Later calls return the delegate stored on the first call.
                return cb_build;
            }

            /// <summary>
            /// The entry point Java reaches: jnienv is the JNI environment and native__this the
            /// Java builder receiving the call.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer because the incoming reference belongs to the JNI call frame, not
                // to the wrapper; the lookup gives the managed peer of that Java object.
                global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls Build virtually so the override runs, then turns the result into a new
                // local reference that Java receives as its return value.
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='build' and count(parameter)=0]"
            [Register ("build", "()Lcom/prisatix/android/agent/conf/ReplayConfiguration;", "GetBuildHandler")]
            public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration Build ()
            {
                // The descriptor says build takes nothing and returns a ReplayConfiguration.
                const string __id = "build.()Lcom/prisatix/android/agent/conf/ReplayConfiguration;";
                // The virtual invocation lets the runtime choose direct or virtual dispatch from
                // this object's type, so a managed override calling the base method reaches the
                // Java implementation instead of looping back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the built configuration and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached callback delegate for withCapture, filled on first use by its handler getter.
            /// </summary>
            static Delegate? cb_withCapture_Z;
#pragma warning disable 0169
            static Delegate GetWithCapture_ZHandler ()
            {
                // The delegate type matches n_WithCapture_Z: two pointers and a boolean in, a
                // reference out.
                if (cb_withCapture_Z == null)
                    cb_withCapture_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithCapture_Z);
                return cb_withCapture_Z;
            }

            /// <summary>
            /// The capture value arrives already converted from the Java boolean.
            /// </summary>
            static IntPtr n_WithCapture_Z (IntPtr jnienv, IntPtr native__this, bool capture)
            {
                global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A managed override of WithCapture runs here, and the Builder it returns goes
                // back to Java as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithCapture (capture));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='withCapture' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("withCapture", "(Z)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "GetWithCapture_ZHandler")]
            public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder WithCapture (bool capture)
            {
                // The descriptor "(Z)" marks one boolean parameter; the result is a Builder for
                // chaining.
                const string __id = "withCapture.(Z)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                // Packs the bool as the single JNI boolean argument.
                __args [0] = new JniArgumentValue (capture);
                // Dispatched like Build, so calling the base method from an override reaches Java
                // rather than the override again.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps whatever Builder Java returns and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Callback cache for withCrashesEnabled, following the same lazy pattern as
            /// cb_withCapture_Z.
            /// </summary>
            static Delegate? cb_withCrashesEnabled_Z;
#pragma warning disable 0169
            static Delegate GetWithCrashesEnabled_ZHandler ()
            {
                // Built once on first request; later requests reuse it.
                if (cb_withCrashesEnabled_Z == null)
                    cb_withCrashesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithCrashesEnabled_Z);
                return cb_withCrashesEnabled_Z;
            }

            static IntPtr n_WithCrashesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool crashesEnabled)
            {
                // The incoming Java reference is only borrowed, so ownership stays with the JNI
                // frame.
                global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.WithCrashesEnabled (crashesEnabled));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='withCrashesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("withCrashesEnabled", "(Z)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "GetWithCrashesEnabled_ZHandler")]
            public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder WithCrashesEnabled (bool crashesEnabled)
            {
                // Same boolean-in, Builder-out descriptor shape as withCapture.
                const string __id = "withCrashesEnabled.(Z)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                // The flag travels as the one JNI boolean argument.
                __args [0] = new JniArgumentValue (crashesEnabled);
                // Same dispatch choice as the other setters, keyed on this object's type.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Callback cache for withFullSessionConfigReceived.
            /// </summary>
            static Delegate? cb_withFullSessionConfigReceived_Z;
#pragma warning disable 0169
            static Delegate GetWithFullSessionConfigReceived_ZHandler ()
            {
                if (cb_withFullSessionConfigReceived_Z == null)
                    cb_withFullSessionConfigReceived_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithFullSessionConfigReceived_Z);
                return cb_withFullSessionConfigReceived_Z;
            }

            static IntPtr n_WithFullSessionConfigReceived_Z (IntPtr jnienv, IntPtr native__this, bool fullSessionConfigReceived)
            {
                // Resolves the managed peer for the Java builder that received the call.
                global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Runs the possibly overridden setter and returns its Builder to Java.
                return JNIEnv.ToLocalJniHandle (__this.WithFullSessionConfigReceived (fullSessionConfigReceived));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='withFullSessionConfigReceived' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("withFullSessionConfigReceived", "(Z)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "GetWithFullSessionConfigReceived_ZHandler")]
            public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder WithFullSessionConfigReceived (bool fullSessionConfigReceived)
            {
                // One boolean parameter, Builder result.
                const string __id = "withFullSessionConfigReceived.(Z)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (fullSessionConfigReceived);
                // Sends the one-slot argument buffer with the call.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Callback cache for withPixelCopyEnabled.
            /// </summary>
            static Delegate? cb_withPixelCopyEnabled_Z;
#pragma warning disable 0169
            static Delegate GetWithPixelCopyEnabled_ZHandler ()
            {
                if (cb_withPixelCopyEnabled_Z == null)
                    cb_withPixelCopyEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithPixelCopyEnabled_Z);
                return cb_withPixelCopyEnabled_Z;
            }

            static IntPtr n_WithPixelCopyEnabled_Z (IntPtr jnienv, IntPtr native__this, bool pixelCopyEnabled)
            {
                global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The override's return value becomes the Java method's return value.
                return JNIEnv.ToLocalJniHandle (__this.WithPixelCopyEnabled (pixelCopyEnabled));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='withPixelCopyEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("withPixelCopyEnabled", "(Z)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "GetWithPixelCopyEnabled_ZHandler")]
            public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder WithPixelCopyEnabled (bool pixelCopyEnabled)
            {
                // One boolean parameter, Builder result.
                const string __id = "withPixelCopyEnabled.(Z)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (pixelCopyEnabled);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned local reference is owned and released by the wrapper lookup.
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Callback cache for withProtocolVersion; its delegate type carries an int instead of
            /// a boolean.
            /// </summary>
            static Delegate? cb_withProtocolVersion_I;
#pragma warning disable 0169
            static Delegate GetWithProtocolVersion_IHandler ()
            {
                // The delegate shape differs from the boolean setters only in its third parameter,
                // an int.
                if (cb_withProtocolVersion_I == null)
                    cb_withProtocolVersion_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithProtocolVersion_I);
                return cb_withProtocolVersion_I;
            }

            /// <summary>
            /// The protocolVersion value arrives as a Java int already converted to int.
            /// </summary>
            static IntPtr n_WithProtocolVersion_I (IntPtr jnienv, IntPtr native__this, int protocolVersion)
            {
                global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.WithProtocolVersion (protocolVersion));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='withProtocolVersion' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("withProtocolVersion", "(I)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "GetWithProtocolVersion_IHandler")]
            public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder WithProtocolVersion (int protocolVersion)
            {
                // The "(I)" descriptor marks one int parameter.
                const string __id = "withProtocolVersion.(I)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                // No check is made on the value: WithProtocolVersion(1), the same as
                // DefaultProtocolVersion, puts the int 1 in the slot unchanged, and a negative
                // value would be sent as it stands.
                __args [0] = new JniArgumentValue (protocolVersion);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Callback cache for withRetentionTimeInMinutes.
            /// </summary>
            static Delegate? cb_withRetentionTimeInMinutes_I;
#pragma warning disable 0169
            static Delegate GetWithRetentionTimeInMinutes_IHandler ()
            {
                if (cb_withRetentionTimeInMinutes_I == null)
                    cb_withRetentionTimeInMinutes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithRetentionTimeInMinutes_I);
                return cb_withRetentionTimeInMinutes_I;
            }

            static IntPtr n_WithRetentionTimeInMinutes_I (IntPtr jnienv, IntPtr native__this, int retentionTimeInMinutes)
            {
                global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Passes the int through to the managed setter and returns its Builder to Java.
                return JNIEnv.ToLocalJniHandle (__this.WithRetentionTimeInMinutes (retentionTimeInMinutes));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='withRetentionTimeInMinutes' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("withRetentionTimeInMinutes", "(I)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "GetWithRetentionTimeInMinutes_IHandler")]
            public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder WithRetentionTimeInMinutes (int retentionTimeInMinutes)
            {
                // One int parameter, Builder result.
                const string __id = "withRetentionTimeInMinutes.(I)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                // Sent unchanged; 0, the DefaultRetentionTime value, reaches Java as 0.
                __args [0] = new JniArgumentValue (retentionTimeInMinutes);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Callback cache for withSelfMonitoring.
            /// </summary>
            static Delegate? cb_withSelfMonitoring_I;
#pragma warning disable 0169
            static Delegate GetWithSelfMonitoring_IHandler ()
            {
                if (cb_withSelfMonitoring_I == null)
                    cb_withSelfMonitoring_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithSelfMonitoring_I);
                return cb_withSelfMonitoring_I;
            }

            static IntPtr n_WithSelfMonitoring_I (IntPtr jnienv, IntPtr native__this, int selfMonitoring)
            {
                global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Runs the setter, overridden or not, for the incoming level.
                return JNIEnv.ToLocalJniHandle (__this.WithSelfMonitoring (selfMonitoring));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='withSelfMonitoring' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("withSelfMonitoring", "(I)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "GetWithSelfMonitoring_IHandler")]
            public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder WithSelfMonitoring (int selfMonitoring)
            {
                // One int parameter, Builder result.
                const string __id = "withSelfMonitoring.(I)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                // The level is packed as a plain JNI int with no mapping.
                __args [0] = new JniArgumentValue (selfMonitoring);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Callback cache for withTrafficControlPercentage.
            /// </summary>
            static Delegate? cb_withTrafficControlPercentage_I;
#pragma warning disable 0169
            static Delegate GetWithTrafficControlPercentage_IHandler ()
            {
                if (cb_withTrafficControlPercentage_I == null)
                    cb_withTrafficControlPercentage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithTrafficControlPercentage_I);
                return cb_withTrafficControlPercentage_I;
            }

            static IntPtr n_WithTrafficControlPercentage_I (IntPtr jnienv, IntPtr native__this, int trafficControlPercentage)
            {
                global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder? __this = global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the setter's Builder to Java as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithTrafficControlPercentage (trafficControlPercentage));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='withTrafficControlPercentage' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("withTrafficControlPercentage", "(I)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "GetWithTrafficControlPercentage_IHandler")]
            public virtual unsafe global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder WithTrafficControlPercentage (int trafficControlPercentage)
            {
                // One int parameter, Builder result.
                const string __id = "withTrafficControlPercentage.(I)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
                var __args = stackalloc JniArgumentValue [1];
                // Not clamped here: WithTrafficControlPercentage(25) sends 25, and 150 would be
                // sent as 150, leaving any range rule to Java.
                __args [0] = new JniArgumentValue (trafficControlPercentage);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Builder's own member table, set up once when Builder is first used; every id string
            /// in Builder is resolved against this nested Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ReplayConfiguration$Builder", typeof (Builder));
        }

        /// <summary>
        /// The outer class's table, resolving the default field, the static factory and the getters
        /// against the configuration class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ReplayConfiguration", typeof (ReplayConfiguration));
    }
}
