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
    }
}
