// Stand-in hook of the Android host: the behaviour of a Java class that stands in for a jar absent
// here. A device-side stand-in registers one per Java class (from its assembly's module initializer:
// the host runs those of the libraries packed beside the app, as Android loads an app's jars); the
// JNI layer sends it the calls made on that class and its instances.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Android.Runtime
{
    public abstract class JavaClassStandIn
    {
        static readonly ConcurrentDictionary<string, JavaClassStandIn> standIns = new ConcurrentDictionary<string, JavaClassStandIn>();
        static readonly object loading = new object();
        static volatile bool loaded;

        public static void Register(string jniClassName, JavaClassStandIn standIn)
        {
            standIns [jniClassName] = standIn;
        }

        internal static JavaClassStandIn For(string jniClassName)
        {
            if (jniClassName == null)
                return null;
            if (!loaded)
                LoadLibraries();
            return standIns.TryGetValue(jniClassName, out var standIn) ? standIn : null;
        }

        /// <summary>The Java libraries packed with the app: every assembly beside the program that is built on this host.</summary>
        static void LoadLibraries()
        {
            lock (loading) {
                if (loaded)
                    return;
                loaded = true;
                var host = typeof (JavaClassStandIn).Assembly.GetName().Name;
                foreach (var path in Directory.GetFiles(AppContext.BaseDirectory, "*.dll")) {
                    if (!BuiltOn(path, host))
                        continue;
                    var assembly = Assembly.Load(AssemblyName.GetAssemblyName(path));
                    RuntimeHelpers.RunModuleConstructor(assembly.ManifestModule.ModuleHandle);
                }
            }
        }

        static bool BuiltOn(string path, string host)
        {
            try {
                using var pe = new PEReader(File.OpenRead(path));
                if (!pe.HasMetadata)
                    return false;
                var metadata = pe.GetMetadataReader();
                return metadata.AssemblyReferences.Any(r => metadata.GetString(metadata.GetAssemblyReference(r).Name) == host);
            } catch (BadImageFormatException) {
                return false;
            }
        }

        /// <summary>
        /// Answers one call. <paramref name="self"/> is the managed peer (null for a static
        /// method), <paramref name="name"/> is "&lt;init&gt;" for a constructor, and the arguments and
        /// the result are managed values: strings, arrays, boxed primitives and peers. A null result
        /// reads as Java null, 0 or false.
        /// </summary>
        public abstract object Invoke(object self, string name, string signature, object[] args);

        // ---- what a Java library does with the objects of the VM ----

        /// <summary>A new instance of Java class <paramref name="jniClassName"/>, carrying <paramref name="state"/> (see <see cref="StateOf"/>).</summary>
        protected static object NewObject(string jniClassName, object state = null)
        {
            var instance = JavaHost.NewInstance(JavaHost.Class(jniClassName));
            if (state != null)
                JavaHost.SetField(instance.Handle, StateField, state);
            return instance;
        }

        const string StateField = "<stand-in state>";

        /// <summary>The state a Java object was made with (null for any other object).</summary>
        protected static object StateOf(object javaObject) => javaObject == null ? null : JavaHost.GetField(JavaHost.ToHandle(javaObject), StateField);

        /// <summary>Sets a field of a Java object (e.g. a throwable's "detailMessage").</summary>
        protected static void SetField(object javaObject, string name, object value) => JavaHost.SetField(JavaHost.ToHandle(javaObject), name, value);

        /// <summary>A static field of a Java class; for an enum class, its constant of that name.</summary>
        protected static object StaticField(string jniClassName, string name)
            => JavaHost.GetStatic(JavaHost.Class(jniClassName), name, "L" + jniClassName + ";");

        /// <summary>The name of an enum constant.</summary>
        protected static string NameOf(object enumConstant) => enumConstant == null ? null : JavaHost.GetField(JavaHost.ToHandle(enumConstant), "name") as string;

        /// <summary>
        /// Calls a method on a Java object as Java code does: an object of a class with a stand-in
        /// answers through it; an object the app implemented (a listener or callback it handed in)
        /// runs its managed method registered under that name and signature.
        /// </summary>
        protected static object CallJava(object target, string name, string signature, params object[] args)
        {
            var handle = JavaHost.ToHandle(target);
            var instance = JavaHost.Get(handle) as JavaInstance;
            if (For(instance?.Class.Name) is JavaClassStandIn standIn)
                return standIn.Invoke(JavaHost.ToManaged(handle), name, signature, args);
            if (!(JavaHost.ToManaged(handle) is IJavaPeerable peer))
                return null;
            var method = Implementation(peer.GetType(), name, signature)
                ?? throw new MissingMethodException($"{peer.GetType()} implements no Java method {name}{signature}.");
            var parameters = method.GetParameters();
            var values = parameters.Select((p, k) => JavaHost.As(k < args.Length ? JavaHost.ToJava(args [k]) : null, p.ParameterType)).ToArray();
            return method.Invoke(peer, values);
        }

        static MethodInfo Implementation(Type type, string name, string signature)
        {
            bool Registered(MemberInfo m) => m.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r && r.Name == name && r.Signature == signature;
            foreach (var face in type.GetInterfaces()) {
                var declared = face.GetMethods().FirstOrDefault(Registered)
                    ?? face.GetProperties().SelectMany(p => p.GetAccessors()).FirstOrDefault(Registered);
                if (declared == null)
                    continue;
                var map = type.GetInterfaceMap(face);
                return map.TargetMethods [Array.IndexOf(map.InterfaceMethods, declared)];
            }
            for (var t = type; t != null; t = t.BaseType) {
                var method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(Registered);
                if (method != null)
                    return type.GetMethod(method.Name, method.GetParameters().Select(p => p.ParameterType).ToArray()) ?? method;
            }
            return null;
        }
    }
}
