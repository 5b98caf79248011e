// Stand-in for the Android host's classes that the agent binding and the app name only as types
// (android.*, java.net, java.util, java.security, javax.net.ssl, org.json, org.apache.http).
using System;
using Android.Runtime;

namespace Android.App
{
    /// <summary>
    /// Each class in this file has only the handle constructor that GetObject calls and no Java
    /// members, unlike the Android API binding, which gives these classes their methods, fields and
    /// public constructors.
    /// </summary>
    [Register ("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Java.Lang.Object
    {
        protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Java.Lang.Object
    {
        protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Content
{
    [Register ("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.OS
{
    [Register ("android/os/Bundle", DoNotGenerateAcw = true)]
    public class Bundle : Java.Lang.Object
    {
        protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Views
{
    [Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent : Java.Lang.Object
    {
        protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public class MotionEvent : Java.Lang.Object
    {
        protected MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/view/Window", DoNotGenerateAcw = true)]
    public class Window : Java.Lang.Object
    {
        protected Window (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Locations
{
    [Register ("android/location/Location", DoNotGenerateAcw = true)]
    public class Location : Java.Lang.Object
    {
        protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Android.Database.Sqlite
{
    [Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
    public class SQLiteDatabase : Java.Lang.Object
    {
        protected SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
    public abstract class SQLiteOpenHelper : Java.Lang.Object
    {
        protected SQLiteOpenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        public abstract void OnCreate (SQLiteDatabase? db);

        public abstract void OnUpgrade (SQLiteDatabase? db, int oldVersion, int newVersion);
    }
}

namespace Java.Net
{
    [Register ("java/net/URI", DoNotGenerateAcw = true)]
    public class URI : Java.Lang.Object
    {
        protected URI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/net/URL", DoNotGenerateAcw = true)]
    public class URL : Java.Lang.Object
    {
        protected URL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/net/URLConnection", DoNotGenerateAcw = true)]
    public class URLConnection : Java.Lang.Object
    {
        protected URLConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
    public class HttpURLConnection : URLConnection
    {
        protected HttpURLConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Java.Util
{
    [Register ("java/util/Random", DoNotGenerateAcw = true)]
    public class Random : Java.Lang.Object
    {
        protected Random (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/util/Vector", DoNotGenerateAcw = true)]
    public class Vector : Java.Lang.Object
    {
        protected Vector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Java.Util.Concurrent.Atomic
{
    [Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
    public class AtomicBoolean : Java.Lang.Object
    {
        protected AtomicBoolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Java.Security
{
    [Register ("java/security/KeyStore", DoNotGenerateAcw = true)]
    public class KeyStore : Java.Lang.Object
    {
        protected KeyStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Javax.Net.Ssl
{
    /// <summary>
    /// The connector is empty here and no invoker class is present, where the Android binding names
    /// the interface's invoker type, which PeerType looks up when a peer of the interface is
    /// needed.
    /// </summary>
    [Register ("javax/net/ssl/KeyManager", "", "")]
    public interface IKeyManager : IJavaObject, Java.Interop.IJavaPeerable
    {
    }
}

namespace Org.Json
{
    [Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
    public class JSONObject : Java.Lang.Object
    {
        protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Org.Apache.Http
{
    /// <summary>
    /// Same empty connector as IKeyManager, with no invoker class behind it.
    /// </summary>
    [Register ("org/apache/http/HttpRequest", "", "")]
    public interface IHttpRequest : IJavaObject, Java.Interop.IJavaPeerable
    {
    }
}
