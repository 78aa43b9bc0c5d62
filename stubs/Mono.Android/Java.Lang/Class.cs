// Stand-in for Xamarin.Android's Java.Lang.Class (java.lang.Class): here a managed type.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        Class(Type type)
        {
            Type = type;
        }

        public Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Type Type { get; }

        public string Name => Android.Runtime.JavaHost.JniNameOf(Type)?.Replace('/', '.') ?? Type?.FullName;

        public string SimpleName => Type?.Name;

        public string CanonicalName => Name;

        public static Class FromType(Type type) => type == null ? null : new Class(type);

        public static Class ForName(string className) => null;

        /// <summary>The public method of the type by name and Java parameter classes (managed types here).</summary>
        public Reflect.Method GetMethod(string name, params Class[] parameterTypes)
        {
            var types = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(parameterTypes ?? new Class[0], c => c.Type == typeof(String) ? typeof(string) : c.Type));
            var method = Type?.GetMethod(name, types);
            if (method == null)
                throw new Exception($"NoSuchMethodException: {Name}.{name}");
            return new Reflect.Method(method);
        }
    }
}
