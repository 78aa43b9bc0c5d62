// Stand-in for Android's android.content.ComponentName (Mono.Android): a package and class, here
// also the managed type behind the class.
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public ComponentName(Context pkg, string cls) : this(pkg?.PackageName, cls)
        {
        }

        public ComponentName(Context pkg, Type cls) : this(pkg?.PackageName, cls.FullName)
        {
            Type = cls;
        }

        public ComponentName(Context pkg, Java.Lang.Class cls) : this(pkg?.PackageName, cls?.Name)
        {
            Type = cls?.Type;
        }

        public string PackageName { get; }

        public string ClassName { get; }

        public string ShortClassName => ClassName;

        /// <summary>The managed class of the component, when known.</summary>
        public Type Type { get; }

        public string FlattenToString() => PackageName + "/" + ClassName;

        public override string ToString() => "ComponentInfo{" + FlattenToString() + "}";
    }
}
