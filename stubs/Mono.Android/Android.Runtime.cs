// Stand-in for the Android host's Android.Runtime layer (JNIEnv, the Register attribute, handle
// ownership, collection marshalling) that the agent binding calls; calls go to the handle table
// and journal of JavaVM.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute (string name)
        {
            Name = name;
        }

        public RegisterAttribute (string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string? Signature { get; }
        public string? Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NullableAttribute : Attribute
    {
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
        Transfer = TransferLocalRef,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
        {
        }
    }

    [StructLayout (LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset (0)] long primitive;
        [FieldOffset (0)] double real;
        [FieldOffset (0)] IntPtr reference;

        public JValue (bool value) : this () { primitive = value ? 1 : 0; }
        public JValue (int value) : this () { primitive = value; }
        public JValue (long value) : this () { primitive = value; }
        public JValue (double value) : this () { real = value; }
        public JValue (IntPtr value) : this () { reference = value; }
        public JValue (IJavaObject? value) : this () { reference = value == null ? IntPtr.Zero : value.Handle; }

        internal object? Marshal (string descriptor) => JavaVM.Marshal (descriptor, primitive, real, reference);
    }

    public static class JNINativeWrapper
    {
        /// <summary>Java calls back through the delegate itself: there is no native frame to guard here.</summary>
        public static Delegate CreateDelegate (Delegate dlg) => dlg;
    }

    public static unsafe class JNIEnv
    {
        public static void DeleteLocalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject);
        public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject);
        public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewRef (JavaVM.Get (jobject));

        public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Get (value.Handle));

        public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.NewObject ("java/lang/String", text));

        public static string? GetString (IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string?) JavaVM.Get (value)?.Value;
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef (value);
            return text;
        }

        public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.NewRef (JavaVM.Class (JavaVM.Get (jobject)!.Class));

        public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => JavaVM.IsInstanceOf (JavaVM.Get (jobject)!, (string) JavaVM.Get (jclass)!.Value!);

        public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.Get (jobject)!.Class.Replace ('/', '.');

        public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.NewMethodId ((string) JavaVM.Get (kls)!.Value!, name + "." + signature);

        static IntPtr Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var (javaClass, member) = JavaVM.MethodId (jmethod);
            var args = JavaVM.MarshalArguments (JavaVM.ParseSignature (member).Parameters, parms);
            return JavaVM.Call (javaClass, member, args, jobject);
        }

        /// <summary>
        /// These calls go to the journal and handle table of JavaVM.cs rather than to a running
        /// Java VM through JNI.
        /// </summary>
        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
        /// <summary>
        /// The Java method's result is dropped, and the int, long and boolean overloads always
        /// return 0 or false. The real JNIEnv returns the value the Java method gave.
        /// </summary>
        public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) { Call (jobject, jmethod, null); return default; }
        public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Call (jobject, jmethod, parms); return default; }
        public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) { Call (jobject, jmethod, null); return default; }
        public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Call (jobject, jmethod, parms); return default; }
        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { Call (jobject, jmethod, null); return default; }
        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Call (jobject, jmethod, parms); return default; }

        public static IntPtr NewArray<T> (T []? array) => array == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.NewObject ("[L" + (typeof (T) == typeof (string) ? "java/lang/String" : JavaVM.JavaClassOf (typeof (T))) + ";", array.Cast<object?> ().ToArray ()));

        public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var items = (object? []?) JavaVM.Get (array_ptr)?.Value;
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef (array_ptr);
            if (items == null)
                return null;
            var array = Array.CreateInstance (element_type, items.Length);
            Array.Copy (items, array, items.Length);
            return array;
        }

        public static void CopyArray<T> (T [] src, IntPtr dest) => JavaVM.Get (dest)!.Value = src.Cast<object?> ().ToArray ();

        public static void CopyArray<T> (IntPtr src, T [] dest)
        {
            var items = (object? []) JavaVM.Get (src)!.Value!;
            Array.Copy (items, dest, Math.Min (items.Length, dest.Length));
        }
    }

    public static class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle (IList<T>? items) =>
            items == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.NewObject ("java/util/ArrayList", items.Cast<object?> ().ToList ()));

        /// <summary>
        /// This stub returns a detached List copied from the stored items, so later changes on
        /// either side are not seen by the other. The real JavaList stays backed by the Java
        /// object.
        /// </summary>
        public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            var items = (List<object?>?) JavaVM.Get (handle)?.Value;
            var list = handle == IntPtr.Zero ? null : (items ?? new List<object?> ()).Cast<T> ().ToList ();
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JNIEnv.DeleteLocalRef (handle);
            return list;
        }
    }

    public static class JavaSet<T>
    {
        public static IntPtr ToLocalJniHandle (ICollection<T>? items) =>
            items == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.NewObject ("java/util/HashSet", items.Distinct ().Cast<object?> ().ToList ()));
    }

    public static class JavaDictionary<K, V> where K : notnull
    {
        public static IntPtr ToLocalJniHandle (IDictionary<K, V>? items) =>
            items == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.NewObject ("java/util/HashMap", new Dictionary<K, V> (items)));

        /// <summary>
        /// As with JavaList, this stub gives back a plain Dictionary copy. The real JavaDictionary
        /// wraps the Java map, so writes through it reach Java.
        /// </summary>
        public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            var items = (IDictionary<K, V>?) JavaVM.Get (handle)?.Value;
            var map = handle == IntPtr.Zero ? null : new Dictionary<K, V> (items ?? new Dictionary<K, V> ());
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JNIEnv.DeleteLocalRef (handle);
            return map;
        }
    }
}
