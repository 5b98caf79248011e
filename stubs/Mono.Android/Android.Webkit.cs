// Stand-in for the Android host's android.webkit.CookieManager and android.Manifest, which the app
// calls; each call goes to the journal of JavaVM.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register ("android/webkit/CookieManager", DoNotGenerateAcw = true)]
    public class CookieManager : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("android/webkit/CookieManager", typeof (CookieManager));

        public override JniPeerMembers JniPeerMembers => _members;

        protected CookieManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        public static unsafe CookieManager? Instance {
            [Register ("getInstance", "()Landroid/webkit/CookieManager;", "")]
            get { return GetObject<CookieManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Landroid/webkit/CookieManager;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("removeAllCookie", "()V", "")]
        public unsafe void RemoveAllCookie () => _members.InstanceMethods.InvokeVirtualVoidMethod ("removeAllCookie.()V", this, null);

        [Register ("removeSessionCookie", "()V", "")]
        public unsafe void RemoveSessionCookie () => _members.InstanceMethods.InvokeVirtualVoidMethod ("removeSessionCookie.()V", this, null);

        [Register ("flush", "()V", "")]
        public unsafe void Flush () => _members.InstanceMethods.InvokeVirtualVoidMethod ("flush.()V", this, null);
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            /// <summary>
            /// Only POST_NOTIFICATIONS is declared in this stub, whereas Android's
            /// Manifest.permission defines many permissions.
            /// </summary>
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
        }
    }
}
