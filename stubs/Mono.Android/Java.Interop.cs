// Stand-in for the Android host's Java.Interop layer (the JNI peer members, argument values and
// references, and the type manager) that the agent binding calls; calls go to the handle table
// and journal of JavaVM.cs.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public enum JniObjectReferenceType
    {
        Invalid,
        Local,
        Global,
    }

    public struct JniObjectReference
    {
        public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
    }

    [StructLayout (LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset (0)] long primitive;
        [FieldOffset (0)] double real;
        [FieldOffset (0)] IntPtr reference;

        public JniArgumentValue (bool value) : this () { primitive = value ? 1 : 0; }
        public JniArgumentValue (int value) : this () { primitive = value; }
        public JniArgumentValue (long value) : this () { primitive = value; }
        public JniArgumentValue (float value) : this () { real = value; }
        public JniArgumentValue (double value) : this () { real = value; }
        public JniArgumentValue (IntPtr value) : this () { reference = value; }
        public JniArgumentValue (IJavaPeerable? value) : this () { reference = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

        internal object? Marshal (string descriptor) => JavaVM.Marshal (descriptor, primitive, real, reference);
    }

    public sealed class JniType
    {
        internal JniType (string name)
        {
            Name = name;
            // Any class name gets a class object here, so an unknown name never fails, whereas the
            // JNI FindClass behind Java.Interop's JniType throws when the class is not found.
            PeerReference = new JniObjectReference (JavaVM.NewRef (JavaVM.Class (name)), JniObjectReferenceType.Global);
        }

        public string Name { get; }
        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        protected JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerType = new JniType (jniPeerTypeName);
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods (jniPeerTypeName);
            InstanceFields = new JniInstanceFields (jniPeerTypeName);
            StaticMethods = new JniStaticMethods (jniPeerTypeName);
            StaticFields = new JniStaticFields (jniPeerTypeName);
        }

        public JniType JniPeerType { get; }
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }
    }

    public sealed unsafe class JniInstanceMethods
    {
        readonly string javaClass;

        internal JniInstanceMethods (string javaClass)
        {
            this.javaClass = javaClass;
        }

        object? [] Args (string member, JniArgumentValue* parameters) => JavaVM.MarshalArguments (JavaVM.ParseSignature (member).Parameters, parameters);

        /// <summary>Allocates the Java object of the class the type stands for; FinishCreateInstance runs its constructor.</summary>
        public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            var obj = JavaVM.NewObject (JavaVM.JavaClassOf (declaringType), null);
            return new JniObjectReference (JavaVM.NewRef (obj), JniObjectReferenceType.Local);
        }

        public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
            var obj = JavaVM.Get (self.PeerReference.Handle)!;
            JniJournal.Add (new JniCall (obj.Class, "<init>." + constructorSignature, Args (constructorSignature, parameters), obj.Ref, null));
        }

        JniObjectReference Object (string member, IJavaPeerable self, JniArgumentValue* parameters) =>
            new JniObjectReference (JavaVM.Call (javaClass, member, Args (member, parameters), self.PeerReference.Handle), JniObjectReferenceType.Local);

        /// <summary>
        /// Virtual, nonvirtual and abstract invocations all go to the same journaled call on this
        /// class, with no dispatch on the object's runtime class as a JNI virtual call would do.
        /// </summary>
        public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object (encodedMember, self, parameters);
        public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object (encodedMember, self, parameters);
        /// <summary>
        /// Each primitive-returning method here journals the call and then returns false or 0,
        /// while Java.Interop returns the value the Java method gave.
        /// </summary>
        public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Object (encodedMember, self, parameters); return default; }
        public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Object (encodedMember, self, parameters); return default; }
        public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Object (encodedMember, self, parameters); return default; }
        public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Object (encodedMember, self, parameters); return default; }
        public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object (encodedMember, self, parameters);
        public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object (encodedMember, self, parameters);
        public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Object (encodedMember, self, parameters); return default; }
        public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Object (encodedMember, self, parameters); return default; }
        public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Object (encodedMember, self, parameters); return default; }
        public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object (encodedMember, self, parameters);
    }

    public sealed class JniInstanceFields
    {
        readonly string javaClass;

        internal JniInstanceFields (string javaClass)
        {
            this.javaClass = javaClass;
        }

        JvmObject Holder (IJavaPeerable self) => JavaVM.Get (self.PeerReference.Handle)!;

        public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) =>
            new JniObjectReference (JavaVM.NewRef (JavaVM.GetField (Holder (self), javaClass, encodedMember)), JniObjectReferenceType.Local);
        public int GetInt32Value (string encodedMember, IJavaPeerable self) => JavaVM.GetPrimitiveField<int> (Holder (self), javaClass, encodedMember);
        public long GetInt64Value (string encodedMember, IJavaPeerable self) => JavaVM.GetPrimitiveField<long> (Holder (self), javaClass, encodedMember);
        public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => JavaVM.GetPrimitiveField<bool> (Holder (self), javaClass, encodedMember);
        public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => JavaVM.SetField (Holder (self), javaClass, encodedMember, JavaVM.Get (value.Handle));
        public void SetValue (string encodedMember, IJavaPeerable self, int value) => JavaVM.SetPrimitiveField (Holder (self), javaClass, encodedMember, value);
        public void SetValue (string encodedMember, IJavaPeerable self, long value) => JavaVM.SetPrimitiveField (Holder (self), javaClass, encodedMember, value);
        public void SetValue (string encodedMember, IJavaPeerable self, bool value) => JavaVM.SetPrimitiveField (Holder (self), javaClass, encodedMember, value);
    }

    public sealed unsafe class JniStaticMethods
    {
        readonly string javaClass;

        internal JniStaticMethods (string javaClass)
        {
            this.javaClass = javaClass;
        }

        IntPtr Call (string member, JniArgumentValue* parameters) =>
            JavaVM.Call (javaClass, member, JavaVM.MarshalArguments (JavaVM.ParseSignature (member).Parameters, parameters), IntPtr.Zero);

        public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference (Call (encodedMember, parameters), JniObjectReferenceType.Local);
        public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters);
        /// <summary>
        /// Journals the call and returns false whatever the method would give, where Java.Interop
        /// returns the Java result.
        /// </summary>
        public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) { Call (encodedMember, parameters); return default; }
    }

    public sealed class JniStaticFields
    {
        readonly string javaClass;

        internal JniStaticFields (string javaClass)
        {
            this.javaClass = javaClass;
        }

        /// <summary>
        /// A static object field here holds nothing until it is read, and the first read makes a
        /// fresh object of the field's type (an empty string for String), where Java gives the
        /// value the class stored, or null.
        /// </summary>
        public JniObjectReference GetObjectValue (string encodedMember) =>
            new JniObjectReference (JavaVM.NewRef (JavaVM.GetField (JavaVM.Class (javaClass), javaClass, encodedMember)), JniObjectReferenceType.Local);
    }

    public static class JavaObjectExtensions
    {
        /// <summary>
        /// A Java object of another class still gets a peer of T here with no instance check, while
        /// the Android binding's JavaCast throws InvalidCastException when the object is not an
        /// instance of T's Java type.
        /// </summary>
        public static T? JavaCast<T> (this IJavaObject? instance) where T : class, IJavaObject
        {
            if (instance == null || instance is T)
                return instance as T;
            return JavaVM.GetObject<T> (instance.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }

    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute (string [] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string [] TypeParameters { get; }
    }

    /// <summary>Java packages and the converters that give the managed type of a Java class in them.</summary>
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type?>> packages = new Dictionary<string, Converter<string, Type?>> ();

        public static void RegisterPackages (string [] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages [packages [i]] = lookups [i]!;
        }

        public static string? LookupTypeMapping (string [] mappings, string javaType)
        {
            foreach (var mapping in mappings)
                if (mapping.Length > javaType.Length && mapping [javaType.Length] == ':' && mapping.StartsWith (javaType, StringComparison.Ordinal))
                    return mapping.Substring (javaType.Length + 1);
            return null;
        }

        /// <summary>The type of a new peer: the registered type of the Java class when it is a
        /// concrete T, else T, or for an interface the Invoker its Register connector names.</summary>
        internal static Type PeerType (string javaClass, Type requested)
        {
            Converter<string, Type?>? lookup;
            lock (packages)
                packages.TryGetValue (javaClass.Substring (0, Math.Max (0, javaClass.LastIndexOf ('/'))), out lookup);
            var registered = lookup?.Invoke (javaClass);
            if (registered != null && !registered.IsAbstract && requested.IsAssignableFrom (registered))
                return registered;
            if (!requested.IsInterface)
                return requested;
            var connector = requested.GetCustomAttribute<RegisterAttribute> (false)!.Connector!;
            return requested.Assembly.GetType (connector.Replace ('/', '+'), true)!;
        }
    }
}
