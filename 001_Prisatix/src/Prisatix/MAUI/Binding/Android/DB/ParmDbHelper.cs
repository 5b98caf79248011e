/*
 * Wraps a Java SQLite open helper so that .NET code can call its methods and can also override
 * them. Each of the eight bound methods comes as a set of four pieces. There is a static delegate
 * cache field and a Get...Handler method that fills it on first use. A static n_ callback is what
 * Java invokes when a managed subclass overrides the method. A public virtual method calls the
 * Java implementation through JNI. The Register attribute on the virtual method names the handler,
 * which ties the four together. Android calls onCreate and onUpgrade when the database is first
 * created or its version changes.
 */
using Android.Content;
using Android.Database.Sqlite;
using Android.Runtime;
using Java.Interop;
using System;

namespace Prisatix.MAUI.Binding.Android.DB
{
    /// <summary>
    /// Binds this type to the named Java class; no Java wrapper class is emitted, so that class
    /// must exist at run time.
    /// </summary>
    [Register("com/prisatix/android/agent/db/ParmDbHelper", DoNotGenerateAcw = true)]
    public class ParmDbHelper : SQLiteOpenHelper
    {
        /// <summary>
        /// Each cb_ field caches the JNI callback delegate for one method, so the delegate is built
        /// once and then reused. Each stays null until its Get...Handler first runs.
        /// </summary>
        private static Delegate cb_createMainRow;
        private static Delegate cb_fetchSessionId;
        private static Delegate cb_fetchVisitorId;

        private static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;

        private static Delegate cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
        private static Delegate cb_resetMainRow;
        private static Delegate cb_updateSessionId_J;

        private static Delegate cb_updateVisitorId_J;
        /// <summary>
        /// Raw handle of the Java class resolved by _members, for code in this assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Used by the runtime to wrap an existing Java instance; transfer says whether this
        /// wrapper takes over the reference.
        /// </summary>
        protected ParmDbHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ParmDbHelper(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the object is bound to a Java instance, so no second Java
            // helper is created.
            if (base.Handle != IntPtr.Zero)
            {
                return;
            }
            try
            {
                JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
                // A null context is passed as a zero handle, which Java receives as null.
                intPtr[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                // The descriptor must match a Java constructor that takes one Context; passing
                // GetType() lets a managed subclass be created as well.
                JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", base.GetType(), intPtr);
                base.SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", (IJavaPeerable)this, intPtr);
            }
            finally
            {
                // Keeps context reachable until the JNI calls using its handle have finished.
                global::System.GC.KeepAlive((object)context);
            }
        }
        /// <summary>
        /// Named in the Register attribute of CreateMainRow and called by the runtime when it
        /// registers a managed subclass that overrides that method. JNINativeWrapper.CreateDelegate
        /// wraps n_CreateMainRow so that managed exceptions are handled at the JNI boundary instead
        /// of unwinding into Java.
        /// </summary>
        private static Delegate GetCreateMainRowHandler()
        {
            if (cb_createMainRow == null)
                cb_createMainRow = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_CreateMainRow));
            return cb_createMainRow;
        }

        /// <summary>
        /// Entry point from Java. DoNotTransfer is used because the this reference belongs to the
        /// JNI caller and must not be freed here. The virtual call then reaches any managed
        /// override.
        /// </summary>
        private static long n_CreateMainRow(IntPtr jnienv, IntPtr native__this)
        {
            ParmDbHelper parmDbHelper = GetObject<ParmDbHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return parmDbHelper.CreateMainRow();
        }

        [Register("createMainRow", "()J", "GetCreateMainRowHandler")]
        public virtual unsafe long CreateMainRow()
        {
            // The descriptor ()J means no parameters and a long result, so the argument pointer is
            // null.
            return _members.InstanceMethods.InvokeVirtualInt64Method("createMainRow.()J", (IJavaPeerable)this, null);
        }
        private static Delegate GetFetchSessionIdHandler()
        {
            if (cb_fetchSessionId == null)
                cb_fetchSessionId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_FetchSessionId));
            return cb_fetchSessionId;
        }

        /// <summary>
        /// The managed result is turned into a new local reference, and Java receives that
        /// reference as the method's return value.
        /// </summary>
        private static IntPtr n_FetchSessionId(IntPtr jnienv, IntPtr native__this)
        {
            ParmDbHelper parmDbHelper = GetObject<ParmDbHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(parmDbHelper.FetchSessionId());
        }

        [Register("fetchSessionId", "()Ljava/lang/Long;", "GetFetchSessionIdHandler")]
        public virtual unsafe Java.Lang.Long FetchSessionId()
        {
            // The Java return type is a boxed Long, which unlike long can be null, so callers
            // should allow for a null result before reading its value.
            return GetObject<Java.Lang.Long>(_members.InstanceMethods.InvokeVirtualObjectMethod("fetchSessionId.()Ljava/lang/Long;", (IJavaPeerable)this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        private static Delegate GetFetchVisitorIdHandler()
        {
            if (cb_fetchVisitorId == null)
                cb_fetchVisitorId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_FetchVisitorId));
            return cb_fetchVisitorId;
        }

        private static IntPtr n_FetchVisitorId(IntPtr jnienv, IntPtr native__this)
        {
            ParmDbHelper parmDbHelper = GetObject<ParmDbHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same path as n_FetchSessionId: the boxed result goes back to Java as a fresh local
            // reference.
            return JNIEnv.ToLocalJniHandle(parmDbHelper.FetchVisitorId());
        }

        [Register("fetchVisitorId", "()Ljava/lang/Long;", "GetFetchVisitorIdHandler")]
        public virtual unsafe Java.Lang.Long FetchVisitorId()
        {
            // Same boxed-Long contract as FetchSessionId; the local reference from the call is
            // handed to GetObject with TransferLocalRef.
            return GetObject<Java.Lang.Long>(_members.InstanceMethods.InvokeVirtualObjectMethod("fetchVisitorId.()Ljava/lang/Long;", (IJavaPeerable)this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        private static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler()
        {
            if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
                cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_));
            return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
        }

        /// <summary>
        /// Both incoming references belong to the JNI caller, so both lookups use DoNotTransfer. db
        /// is wrapped as a managed SQLiteDatabase before the override receives it.
        /// </summary>
        private static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_(IntPtr jnienv, IntPtr native__this, IntPtr native_db)
        {
            ParmDbHelper parmDbHelper = GetObject<ParmDbHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            SQLiteDatabase db = GetObject<SQLiteDatabase>(native_db, JniHandleOwnership.DoNotTransfer)!;
            parmDbHelper.OnCreate(db);
        }

        /// <summary>
        /// Calls the Java onCreate, passing a null db as a zero handle. Android calls this hook
        /// when the database is first created.
        /// </summary>
        [Register("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
        public override unsafe void OnCreate(SQLiteDatabase? db)
        {
            try
            {
                JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
                intPtr[0] = new JniArgumentValue((db == null) ? IntPtr.Zero : ((Java.Lang.Object)db).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V", (IJavaPeerable)this, intPtr);
            }
            finally
            {
                global::System.GC.KeepAlive((object)db);
            }
        }
        private static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler()
        {
            if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
                cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_V(n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II));
            return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
        }

        /// <summary>
        /// oldVersion and newVersion arrive as plain JNI ints and are passed to the override
        /// unchanged.
        /// </summary>
        private static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II(IntPtr jnienv, IntPtr native__this, IntPtr native_db, int oldVersion, int newVersion)
        {
            ParmDbHelper parmDbHelper = GetObject<ParmDbHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            SQLiteDatabase db = GetObject<SQLiteDatabase>(native_db, JniHandleOwnership.DoNotTransfer)!;
            parmDbHelper.OnUpgrade(db, oldVersion, newVersion);
        }

        [Register("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
        public override unsafe void OnUpgrade(SQLiteDatabase? db, int oldVersion, int newVersion)
        {
            try
            {
                // Slots follow the descriptor (L...;II): database, then old version, then new
                // version. For an upgrade from version 1 to 2, slot 1 holds 1 and slot 2 holds 2.
                // JNI would not catch the two ints being swapped, since both are I.
                JniArgumentValue* intPtr = stackalloc JniArgumentValue[3];
                intPtr[0] = new JniArgumentValue((db == null) ? IntPtr.Zero : ((Java.Lang.Object)db).Handle);
                intPtr[1] = new JniArgumentValue(oldVersion);
                intPtr[2] = new JniArgumentValue(newVersion);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onUpgrade.(Landroid/database/sqlite/SQLiteDatabase;II)V", (IJavaPeerable)this, intPtr);
            }
            finally
            {
                // Keeps db reachable until the Java call returns.
                global::System.GC.KeepAlive((object)db);
            }
        }
        private static Delegate GetResetMainRowHandler()
        {
            if (cb_resetMainRow == null)
                cb_resetMainRow = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_ResetMainRow));
            return cb_resetMainRow;
        }

        /// <summary>
        /// The result is a primitive boolean, so it goes back to Java directly with no reference
        /// conversion.
        /// </summary>
        private static bool n_ResetMainRow(IntPtr jnienv, IntPtr native__this)
        {
            ParmDbHelper parmDbHelper = GetObject<ParmDbHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return parmDbHelper.ResetMainRow();
        }

        [Register("resetMainRow", "()Z", "GetResetMainRowHandler")]
        public virtual unsafe bool ResetMainRow()
        {
            // The descriptor ()Z means no arguments and a boolean result, which is returned as is.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("resetMainRow.()Z", (IJavaPeerable)this, null);
        }
        private static Delegate GetUpdateSessionId_JHandler()
        {
            if (cb_updateSessionId_J == null)
                cb_updateSessionId_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_Z(n_UpdateSessionId_J));
            return cb_updateSessionId_J;
        }

        private static bool n_UpdateSessionId_J(IntPtr jnienv, IntPtr native__this, long newSessionId)
        {
            ParmDbHelper parmDbHelper = GetObject<ParmDbHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return parmDbHelper.UpdateSessionId(newSessionId);
        }

        [Register("updateSessionId", "(J)Z", "GetUpdateSessionId_JHandler")]
        public virtual unsafe bool UpdateSessionId(long newSessionId)
        {
            // A single long in slot 0 matches the descriptor (J)Z: a long in and a boolean out.
            // The stackalloc array lives on the stack and needs no cleanup.
            JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
            intPtr[0] = new JniArgumentValue(newSessionId);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("updateSessionId.(J)Z", (IJavaPeerable)this, intPtr);
        }
        private static Delegate GetUpdateVisitorId_JHandler()
        {
            if (cb_updateVisitorId_J == null)
                cb_updateVisitorId_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_Z(n_UpdateVisitorId_J));
            return cb_updateVisitorId_J;
        }

        private static bool n_UpdateVisitorId_J(IntPtr jnienv, IntPtr native__this, long newVisitorId)
        {
            ParmDbHelper parmDbHelper = GetObject<ParmDbHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The long arrives from Java as a primitive and is passed straight to the override.
            return parmDbHelper.UpdateVisitorId(newVisitorId);
        }

        [Register("updateVisitorId", "(J)Z", "GetUpdateVisitorId_JHandler")]
        public virtual unsafe bool UpdateVisitorId(long newVisitorId)
        {
            // Same layout as UpdateSessionId: one long argument in slot 0 and a boolean result.
            JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
            intPtr[0] = new JniArgumentValue(newVisitorId);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("updateVisitorId.(J)Z", (IJavaPeerable)this, intPtr);
        }
        /// <summary>
        /// A single static table shared by all instances; it caches the Java class and each method
        /// lookup by its name-and-descriptor key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/db/ParmDbHelper", typeof(ParmDbHelper));
    }
}
