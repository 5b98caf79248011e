/*
 * Turns Java calls to onSrParameterReady into a .NET event: the implementor is a Java-visible
 * object whose callback raises Handler with the stored sender and a SrParameterEventArgs.
 */
using System;
using Android.Runtime;

namespace Prisatix.MAUI.Binding.Android
{
    public partial interface IAgentStateListener
    {
        /// <summary>
        /// Java class name under which this managed type is exposed.
        /// </summary>
        [global::Android.Runtime.Register("mono/com/prisatix/android/agent/AgentStateListener_SrParameterListenerImplementor")]
        internal sealed class ISrParameterListenerImplementor : global::Java.Lang.Object, global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListener
        {
            object sender;

            public global::System.EventHandler<global::Prisatix.MAUI.Binding.Android.IAgentStateListener.SrParameterEventArgs>? Handler;

            /// <summary>
            /// The base call passes IntPtr.Zero, so no Java object exists yet; if Handle is already
            /// set, the Java object was created first and the constructor returns early without
            /// assigning sender.
            /// </summary>
            public unsafe ISrParameterListenerImplementor(object sender) :
                base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // Creates the Java object through its no-argument constructor, takes ownership of
                // the returned local reference, then finishes construction.
                var __r = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
                this.sender = sender;
            }

            public void OnSrParameterReady(global::Prisatix.MAUI.Binding.Android.Data.Session? p0, string? p1)
            {
                // The handler is copied to a local first, so a concurrent removal of the last
                // handler between the null check and the call cannot cause a null invocation.
                var __h = Handler;
                if (__h != null)
                    __h(sender, new global::Prisatix.MAUI.Binding.Android.IAgentStateListener.SrParameterEventArgs(p0, p1));
            }

            /// <summary>
            /// Returns true only when no handler is attached.
            /// </summary>
            internal static bool __IsEmpty(global::Prisatix.MAUI.Binding.Android.IAgentStateListener.ISrParameterListenerImplementor value)
            {
                return value.Handler is null;
            }
        }
    }
}
