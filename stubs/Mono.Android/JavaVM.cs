// Stand-in for the Android host (device and Java runtime) that the agent binding runs on: the Java
// objects behind the JNI handles, and the journal of every call the binding makes into Java.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Android.Runtime
{
    /// <summary>A Java object in a journal entry: its class and its number in this run.</summary>
    public sealed record JavaRef (string JavaClass, int Id);

    /// <summary>
    /// One call into Java: the class that declares the member, the member id ("name.(args)ret",
    /// "&lt;init&gt;.(args)V" for a constructor, "name.Ltype;" for a field), the arguments (a string
    /// decoded from its handle, a number or bool as its value, any other object as a
    /// <see cref="JavaRef"/>, null for a Java null), the object it was called on (null for a static
    /// member) and the object an object-returning call answered with.
    /// </summary>
    public sealed record JniCall (string JavaClass, string Member, IReadOnlyList<object?> Args, JavaRef? Target, JavaRef? Result);

    /// <summary>Every call the binding made into the Java runtime, in order.</summary>
    public static class JniJournal
    {
        static readonly List<JniCall> entries = new List<JniCall> ();

        public static IReadOnlyList<JniCall> Entries {
            get { lock (entries) return entries.ToArray (); }
        }

        public static void Clear ()
        {
            lock (entries) entries.Clear ();
        }

        internal static void Add (JniCall call)
        {
            lock (entries) entries.Add (call);
        }
    }
}

namespace Java.Interop
{
    /// <summary>A Java object: its class, its value (a string's text, an array's or a collection's
    /// elements, a class object's name), its fields and its managed peer.</summary>
    sealed class JvmObject
    {
        public readonly int Id;
        public readonly string Class;
        public object? Value;
        public IJavaPeerable? Peer;
        public readonly Dictionary<string, JvmObject?> Fields = new Dictionary<string, JvmObject?> ();
        public readonly Dictionary<string, object> PrimitiveFields = new Dictionary<string, object> ();

        public JvmObject (int id, string javaClass, object? value)
        {
            Id = id;
            Class = javaClass;
            Value = value;
        }

        public JavaRef Ref => new JavaRef (Class, Id);
    }

    /// <summary>The handle table: every local or global reference is a handle to one object.</summary>
    static class JavaVM
    {
        static readonly object gate = new object ();
        static readonly Dictionary<IntPtr, JvmObject> handles = new Dictionary<IntPtr, JvmObject> ();
        static readonly Dictionary<string, JvmObject> classes = new Dictionary<string, JvmObject> ();
        static readonly Dictionary<IntPtr, (string JavaClass, string Member)> methodIds = new Dictionary<IntPtr, (string, string)> ();
        static long nextHandle;
        static int nextId;

        public static JvmObject NewObject (string javaClass, object? value)
        {
            lock (gate)
                return new JvmObject (++nextId, javaClass, value);
        }

        public static IntPtr NewRef (JvmObject? obj)
        {
            if (obj == null)
                return IntPtr.Zero;
            lock (gate) {
                var handle = new IntPtr (++nextHandle);
                handles.Add (handle, obj);
                return handle;
            }
        }

        public static JvmObject? Get (IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return handles [handle];
        }

        public static void DeleteRef (IntPtr handle)
        {
            lock (gate)
                handles.Remove (handle);
        }

        /// <summary>The class object for a Java class name, one per class.</summary>
        public static JvmObject Class (string javaClass)
        {
            lock (gate) {
                if (!classes.TryGetValue (javaClass, out var klass))
                    classes.Add (javaClass, klass = new JvmObject (++nextId, "java/lang/Class", javaClass));
                return klass;
            }
        }

        public static IntPtr NewMethodId (string javaClass, string member)
        {
            lock (gate) {
                var id = new IntPtr (++nextHandle);
                methodIds.Add (id, (javaClass, member));
                return id;
            }
        }

        public static (string JavaClass, string Member) MethodId (IntPtr id)
        {
            lock (gate)
                return methodIds [id];
        }

        /// <summary>The handle a peer keeps: the given one when ownership is handed over, else a new one.</summary>
        public static IntPtr Adopt (IntPtr handle, JniHandleOwnership transfer, IJavaPeerable peer)
        {
            var obj = Get (handle)!;
            obj.Peer = peer;
            return transfer == JniHandleOwnership.DoNotTransfer ? NewRef (obj) : handle;
        }

        public static void Release (IntPtr handle, IJavaPeerable peer)
        {
            var obj = Get (handle);
            if (obj != null && obj.Peer == peer)
                obj.Peer = null;
            DeleteRef (handle);
        }

        /// <summary>The managed peer of a handle: the one it has, or a new one of T (for an
        /// interface, of the Invoker its Register connector names) made through the
        /// (IntPtr, JniHandleOwnership) constructor.</summary>
        public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            var obj = Get (handle);
            if (obj == null)
                return null;
            if (obj.Peer is T peer) {
                if (transfer != JniHandleOwnership.DoNotTransfer)
                    DeleteRef (handle);
                return peer;
            }
            var type = TypeManager.PeerType (obj.Class, typeof (T));
            var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                    new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
                ?? throw new NotSupportedException ($"{type} has no (IntPtr, JniHandleOwnership) constructor.");
            try {
                return (T) ctor.Invoke (new object [] { handle, transfer });
            } catch (TargetInvocationException e) when (e.InnerException != null) {
                throw e.InnerException;
            }
        }

        /// <summary>The Java class name a managed type stands for: its own or its nearest base's Register name.</summary>
        public static string JavaClassOf (Type type)
        {
            for (Type? t = type; t != null; t = t.BaseType) {
                var register = t.GetCustomAttribute<RegisterAttribute> (false);
                if (register != null)
                    return register.Name;
            }
            return "java/lang/Object";
        }

        public static bool IsInstanceOf (JvmObject obj, string javaClass)
        {
            return obj.Class == javaClass || javaClass == "java/lang/Object";
        }

        /// <summary>A new object of a JNI type descriptor ("Lpkg/Name;", "[I", ...), as a call's
        /// fresh result: a string is empty, an array has no elements.</summary>
        public static JvmObject NewOfDescriptor (string descriptor)
        {
            if (descriptor.StartsWith ("[", StringComparison.Ordinal))
                return NewObject (descriptor, new object? [0]);
            var javaClass = descriptor.Substring (1, descriptor.Length - 2);
            return NewObject (javaClass, javaClass == "java/lang/String" ? "" : null);
        }

        /// <summary>The parameter descriptors and the return descriptor of "name.(args)ret" or "(args)ret".</summary>
        public static (List<string> Parameters, string Return) ParseSignature (string member)
        {
            var open = member.IndexOf ('(');
            var close = member.IndexOf (')');
            var parameters = new List<string> ();
            for (int i = open + 1; i < close;) {
                int start = i;
                while (member [i] == '[')
                    i++;
                i = member [i] == 'L' ? member.IndexOf (';', i) + 1 : i + 1;
                parameters.Add (member.Substring (start, i - start));
            }
            return (parameters, member.Substring (close + 1));
        }

        public static object? Marshal (string descriptor, long primitive, double real, IntPtr reference)
        {
            switch (descriptor [0]) {
            case 'Z': return primitive != 0;
            case 'B': return (sbyte) primitive;
            case 'C': return (char) primitive;
            case 'S': return (short) primitive;
            case 'I': return (int) primitive;
            case 'J': return primitive;
            case 'F': return (float) real;
            case 'D': return real;
            }
            var obj = Get (reference);
            if (obj == null)
                return null;
            return obj.Class == "java/lang/String" ? obj.Value : obj.Ref;
        }

        public static unsafe object? [] MarshalArguments (List<string> parameters, JniArgumentValue* args)
        {
            var values = new object? [parameters.Count];
            for (int i = 0; i < values.Length; i++)
                values [i] = args [i].Marshal (parameters [i]);
            return values;
        }

        public static unsafe object? [] MarshalArguments (List<string> parameters, JValue* args)
        {
            var values = new object? [parameters.Count];
            for (int i = 0; i < values.Length; i++)
                values [i] = args [i].Marshal (parameters [i]);
            return values;
        }

        /// <summary>Journals a call and, for an object return type, answers with a new local handle to a fresh object.</summary>
        public static IntPtr Call (string javaClass, string member, object? [] args, IntPtr self)
        {
            var ret = ParseSignature (member).Return;
            var result = ret [0] == 'L' || ret [0] == '[' ? NewOfDescriptor (ret) : null;
            var target = Get (self)?.Ref;
            JniJournal.Add (new JniCall (javaClass, member, args, target, result?.Ref));
            return NewRef (result);
        }

        /// <summary>Reads a field kept on an object (or a class object for a static field); an object
        /// field never set holds a fresh object of its type from the first read on.</summary>
        public static JvmObject? GetField (JvmObject holder, string javaClass, string field)
        {
            JvmObject? value;
            lock (gate) {
                if (!holder.Fields.TryGetValue (field, out value))
                    holder.Fields.Add (field, value = NewOfDescriptor (field.Substring (field.IndexOf ('.') + 1)));
            }
            JniJournal.Add (new JniCall (javaClass, field, Array.Empty<object?> (), holder.Class == "java/lang/Class" ? null : holder.Ref, value?.Ref));
            return value;
        }

        public static T GetPrimitiveField<T> (JvmObject holder, string javaClass, string field) where T : struct
        {
            object? value;
            lock (gate)
                holder.PrimitiveFields.TryGetValue (field, out value);
            JniJournal.Add (new JniCall (javaClass, field, Array.Empty<object?> (), holder.Ref, null));
            return value == null ? default : (T) value;
        }

        public static void SetField (JvmObject holder, string javaClass, string field, JvmObject? value)
        {
            lock (gate)
                holder.Fields [field] = value;
            var arg = value == null ? null : value.Class == "java/lang/String" ? value.Value : value.Ref;
            JniJournal.Add (new JniCall (javaClass, field, new [] { arg }, holder.Ref, null));
        }

        public static void SetPrimitiveField (JvmObject holder, string javaClass, string field, object value)
        {
            lock (gate)
                holder.PrimitiveFields [field] = value;
            JniJournal.Add (new JniCall (javaClass, field, new [] { value }, holder.Ref, null));
        }
    }
}
