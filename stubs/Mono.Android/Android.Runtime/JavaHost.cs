// Stand-in for the Java VM behind Xamarin.Android's JNI layer: a small handle table of managed
// values (strings, arrays, boxed primitives, Java classes, member ids and Java instances with their
// managed peers and fields). Calls on a Java class go to its JavaClassStandIn when one is
// registered; a class with no stand-in behind it answers plain defaults (null, 0, false).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Java.Interop;

namespace Android.Runtime
{
    /// <summary>A Java class known to the host, with its static fields.</summary>
    internal sealed class JavaClass
    {
        public string Name;
        public IntPtr Handle;
        public int EnumConstants;
        public readonly Dictionary<string, object> StaticFields = new Dictionary<string, object>();
    }

    /// <summary>A Java object: its class, its instance fields and its managed peer.</summary>
    internal sealed class JavaInstance
    {
        public JavaClass Class;
        public IntPtr Handle;
        public IJavaPeerable Peer;
        public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
    }

    /// <summary>A method or field id handed out by GetMethodID/GetFieldID and their static forms.</summary>
    internal sealed class JavaMember
    {
        public JavaClass Class;
        public string Name;
        public string Signature;
    }

    internal static class JavaHost
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object>();
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        static long next = 0x10000;

        // ---- the handle table ----

        public static IntPtr Add(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            var handle = new IntPtr(Interlocked.Add(ref next, 4));
            lock (gate)
                table[handle] = value;
            return handle;
        }

        public static object Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return table.TryGetValue(handle, out var value) ? value : null;
        }

        /// <summary>Drops a local reference to a plain value; classes and instances keep their handle.</summary>
        public static void Delete(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (gate) {
                if (table.TryGetValue(handle, out var value) && !(value is JavaClass) && !(value is JavaInstance))
                    table.Remove(handle);
            }
        }

        public static JavaClass Class(string name)
        {
            lock (gate) {
                if (!classes.TryGetValue(name, out var cls)) {
                    cls = new JavaClass { Name = name };
                    classes[name] = cls;
                    cls.Handle = new IntPtr(Interlocked.Add(ref next, 4));
                    table[cls.Handle] = cls;
                }
                return cls;
            }
        }

        public static JavaInstance NewInstance(JavaClass cls)
        {
            var instance = new JavaInstance { Class = cls };
            instance.Handle = Add(instance);
            return instance;
        }

        /// <summary>Makes <paramref name="peer"/> the managed peer of the instance behind the handle.</summary>
        public static void Bind(IJavaPeerable peer, IntPtr handle)
        {
            if (Get(handle) is JavaInstance instance && instance.Peer == null)
                instance.Peer = peer;
        }

        public static void Unbind(IJavaPeerable peer, IntPtr handle)
        {
            if (Get(handle) is JavaInstance instance && instance.Peer == peer) {
                instance.Peer = null;
                lock (gate)
                    table.Remove(handle);
            }
        }

        /// <summary>Creates the Java instance for a managed object made on the managed side.</summary>
        public static IntPtr NewInstanceFor(IJavaPeerable peer)
        {
            var instance = NewInstance(Class(JniNameOf(peer.GetType()) ?? "java/lang/Object"));
            instance.Peer = peer;
            return instance.Handle;
        }

        // ---- managed values and handles ----

        /// <summary>The managed value behind a handle: a string, an array, a boxed primitive or a peer.</summary>
        public static object ToManaged(IntPtr handle)
        {
            var value = Get(handle);
            if (value is JavaInstance instance)
                return (object) instance.Peer ?? instance;
            return value;
        }

        public static IntPtr ToHandle(object value)
        {
            switch (value) {
            case null:
                return IntPtr.Zero;
            case IJavaObject peer:
                return peer.Handle;
            case JavaInstance instance:
                return instance.Handle;
            default:
                return Add(value);
            }
        }

        public static T GetObject<T>(IntPtr handle) where T : class, IJavaObject
        {
            var value = Get(handle);
            switch (value) {
            case null:
                return null;
            case JavaInstance instance:
                if (instance.Peer is T peer)
                    return peer;
                return (T) CreatePeer(PeerType(instance.Class.Name, typeof (T)), handle);
            case string _:
                if (typeof (T).IsAssignableFrom(typeof (Java.Lang.String)))
                    return (T) (object) new Java.Lang.String(handle, JniHandleOwnership.DoNotTransfer);
                break;
            case bool _:
                if (typeof (T).IsAssignableFrom(typeof (Java.Lang.Boolean)))
                    return (T) (object) new Java.Lang.Boolean(handle, JniHandleOwnership.DoNotTransfer);
                break;
            case sbyte _:
                if (typeof (T).IsAssignableFrom(typeof (Java.Lang.Byte)))
                    return (T) (object) new Java.Lang.Byte(handle, JniHandleOwnership.DoNotTransfer);
                break;
            case int _:
                if (typeof (T).IsAssignableFrom(typeof (Java.Lang.Integer)))
                    return (T) (object) new Java.Lang.Integer(handle, JniHandleOwnership.DoNotTransfer);
                break;
            case Array _:
                // A Java array seen as an Object (read back with the explicit array conversions).
                if (typeof (T) == typeof (Java.Lang.Object))
                    return (T) (object) new Java.Lang.Object(handle, JniHandleOwnership.DoNotTransfer);
                break;
            }
            if (value is T same)
                return same;
            throw new InvalidCastException($"Unable to convert {value.GetType()} to {typeof (T)}.");
        }

        static object CreatePeer(Type type, IntPtr handle)
        {
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        // ---- managed types of Java classes ----

        static readonly Dictionary<string, List<Type>> typesByName = new Dictionary<string, List<Type>>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();

        public static string JniNameOf(Type type)
        {
            for (var t = type; t != null; t = t.BaseType) {
                var register = t.GetCustomAttribute<RegisterAttribute>(false);
                if (register != null && register.Name.Contains("/"))
                    return register.Name;
            }
            return null;
        }

        static IEnumerable<Type> TypesOf(string jniName)
        {
            lock (gate) {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                    if (!scanned.Add(assembly) || assembly.IsDynamic)
                        continue;
                    if (assembly != typeof (JavaHost).Assembly && !assembly.GetReferencedAssemblies().Any(a => a.Name == typeof (JavaHost).Assembly.GetName().Name))
                        continue;
                    Type[] types;
                    try {
                        types = assembly.GetTypes();
                    } catch (ReflectionTypeLoadException e) {
                        types = e.Types.Where(t => t != null).ToArray();
                    }
                    foreach (var t in types) {
                        var register = t.GetCustomAttribute<RegisterAttribute>(false);
                        if (register == null || !register.Name.Contains("/"))
                            continue;
                        if (!typesByName.TryGetValue(register.Name, out var list))
                            typesByName[register.Name] = list = new List<Type>();
                        list.Add(t);
                    }
                }
                return typesByName.TryGetValue(jniName, out var found) ? found.ToArray() : Array.Empty<Type>();
            }
        }

        /// <summary>
        /// The managed type to wrap an instance of Java class <paramref name="jniName"/> as
        /// <paramref name="wanted"/>: the bound class of that name, else the wanted class, else
        /// the Invoker of the wanted interface or abstract class.
        /// </summary>
        static Type PeerType(string jniName, Type wanted)
        {
            var bound = TypesOf(jniName).FirstOrDefault(t => !t.IsAbstract && !t.IsInterface && !t.Name.EndsWith("Invoker", StringComparison.Ordinal) && wanted.IsAssignableFrom(t));
            if (bound != null)
                return bound;
            // An object a library knows only by a bound interface it implements: that interface's invoker.
            var known = TypesOf(jniName).Where(t => t.IsInterface).Select(InvokerOf).FirstOrDefault(t => t != null && wanted.IsAssignableFrom(t));
            if (known != null)
                return known;
            if (!wanted.IsAbstract && !wanted.IsInterface)
                return wanted;
            var invoker = InvokerOf(wanted);
            if (invoker == null && wanted.IsInterface && wanted.IsAssignableFrom(typeof (Java.Lang.Object)))
                return typeof (Java.Lang.Object);
            return invoker ?? throw new InvalidCastException($"No managed peer for Java class '{jniName}' as {wanted}.");
        }

        static Type InvokerOf(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            return (register?.Connector is string connector && connector.Length > 0 ? type.Assembly.GetType(connector) : null)
                ?? type.Assembly.GetType(type.FullName + "Invoker");
        }

        public static bool IsInstanceOf(IntPtr handle, IntPtr classHandle)
        {
            var cls = Get(classHandle) as JavaClass;
            var value = Get(handle);
            if (cls == null || value == null)
                return false;
            if (cls.Name == "java/lang/Object")
                return true;
            if (!(value is JavaInstance instance))
                return value is string && (cls.Name == "java/lang/String" || cls.Name == "java/lang/CharSequence");
            if (instance.Class == cls)
                return true;
            var types = instance.Peer != null ? new[] { instance.Peer.GetType() } : TypesOf(instance.Class.Name);
            if (instance.Peer == null && !types.Any())
                return true; // a Java class nothing here binds: nothing says it is not one
            return types.Any(t => Registers(t, cls.Name));
        }

        static bool Registers(Type type, string jniName)
        {
            foreach (var t in type.GetInterfaces().Concat(Ancestors(type))) {
                var register = t.GetCustomAttribute<RegisterAttribute>(false);
                if (register != null && register.Name == jniName)
                    return true;
            }
            return false;
        }

        static IEnumerable<Type> Ancestors(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
                yield return t;
        }

        // ---- calls and fields ----

        /// <summary>Splits "name.(args)ret" or "NAME.Ltype;" into name and signature.</summary>
        public static (string name, string signature) Split(string encodedMember)
        {
            int dot = encodedMember.IndexOf('.');
            return dot < 0 ? (encodedMember, "") : (encodedMember.Substring(0, dot), encodedMember.Substring(dot + 1));
        }

        /// <summary>Reads the arguments of a call as managed values, one per parameter of the signature.</summary>
        public static unsafe object[] Arguments(string signature, JniArgumentValue* args)
        {
            var types = ParameterTypes(signature);
            var values = new object[types.Count];
            if (args == null)
                return values;
            for (int k = 0; k < types.Count; k++) {
                var a = args [k];
                switch (types [k][0]) {
                case 'Z': values [k] = a.z; break;
                case 'B': values [k] = a.b; break;
                case 'C': values [k] = a.c; break;
                case 'S': values [k] = a.s; break;
                case 'I': values [k] = a.i; break;
                case 'J': values [k] = a.j; break;
                case 'F': values [k] = a.f; break;
                case 'D': values [k] = a.d; break;
                default: values [k] = ToManaged(a.l); break;
                }
            }
            return values;
        }

        static List<string> ParameterTypes(string signature)
        {
            var list = new List<string>();
            int open = signature.IndexOf('('), close = signature.IndexOf(')');
            if (open < 0 || close < 0)
                return list;
            for (int k = open + 1; k < close;) {
                int start = k;
                while (signature [k] == '[')
                    k++;
                if (signature [k] == 'L')
                    k = signature.IndexOf(';', k);
                k++;
                list.Add(signature.Substring(start, k - start));
            }
            return list;
        }

        /// <summary>
        /// Answers a call: the stand-in of the instance's class, else that of the declaring class,
        /// else a plain default (null).
        /// </summary>
        public static object Call(IJavaPeerable self, JavaClass declaring, string name, string signature, object[] args)
        {
            var instance = self == null ? null : Get(self.Handle) as JavaInstance;
            var standIn = JavaClassStandIn.For(instance?.Class.Name) ?? JavaClassStandIn.For(declaring?.Name);
            return standIn?.Invoke(self, name, signature, args);
        }

        public static object CallOn(IntPtr handle, JavaMember member, object[] args)
        {
            var self = ToManaged(handle) as IJavaPeerable;
            var instance = Get(handle) as JavaInstance;
            var standIn = JavaClassStandIn.For(instance?.Class.Name) ?? JavaClassStandIn.For(member?.Class?.Name);
            return standIn?.Invoke(self, member?.Name, member?.Signature, args);
        }

        public static object GetStatic(JavaClass cls, string name, string signature)
        {
            lock (gate) {
                if (cls.StaticFields.TryGetValue(name, out var value))
                    return value;
                // An enum constant: a static field of the class's own type holds one instance of it.
                // (The bindings may name the type under another package prefix, so the simple names are compared.)
                if (signature.StartsWith("L", StringComparison.Ordinal) && signature.EndsWith(";", StringComparison.Ordinal)
                    && SimpleName(signature.Substring(1, signature.Length - 2)) == SimpleName(cls.Name)) {
                    var constant = NewInstance(cls);
                    constant.Fields ["name"] = name;
                    constant.Fields ["ordinal"] = cls.EnumConstants++;
                    cls.StaticFields [name] = constant;
                    return constant;
                }
                return null;
            }
        }

        static string SimpleName(string jniName) => jniName.Substring(jniName.LastIndexOf('/') + 1);

        public static void SetStatic(JavaClass cls, string name, object value)
        {
            lock (gate)
                cls.StaticFields [name] = value;
        }

        public static object GetField(IntPtr handle, string name)
        {
            lock (gate)
                return Get(handle) is JavaInstance instance && instance.Fields.TryGetValue(name, out var value) ? value : null;
        }

        public static void SetField(IntPtr handle, string name, object value)
        {
            lock (gate)
                if (Get(handle) is JavaInstance instance)
                    instance.Fields [name] = value;
        }

        public static T Primitive<T>(object value) where T : struct
        {
            if (value is T t)
                return t;
            if (value is IConvertible)
                return (T) Convert.ChangeType(value, typeof (T));
            return default;
        }

        /// <summary>A Java value (kept in arrays, collections and fields) as the managed type wants it.</summary>
        public static object As(object value, Type type)
        {
            if (value is JavaInstance instance && instance.Peer != null)
                value = instance.Peer;
            if (value == null || type.IsInstanceOfType(value))
                return value;
            if (typeof (IJavaObject).IsAssignableFrom(type)) {
                var get = typeof (JavaHost).GetMethod(nameof (GetObject)).MakeGenericMethod(type);
                return get.Invoke(null, new object[] { ToHandle(value) });
            }
            if (type == typeof (string))
                return value.ToString();
            return Convert.ChangeType(value, type);
        }

        public static T As<T>(object value) => (T) As(value, typeof (T));

        /// <summary>A managed value as Java keeps it: peers and strings as such, Java.Lang.String as its text.</summary>
        public static object ToJava(object value) => value is Java.Lang.String text ? text.ToString() : value;

        public static JniObjectReference Reference(object value) => new JniObjectReference(ToHandle(value), JniObjectReferenceType.Local);
    }
}
