// Stand-in for Xamarin.Android's Java.Lang.Enum: a Java enum constant (the host makes one per
// static constant field read, with its name and ordinal).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object, IComparable
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public string Name() => JavaHost.GetField(Handle, "name") as string;

        public int Ordinal() => JavaHost.GetField(Handle, "ordinal") is int ordinal ? ordinal : 0;

        public int CompareTo(object obj) => obj is Enum other ? Ordinal().CompareTo(other.Ordinal()) : 1;

        public override string ToString() => Name() ?? base.ToString();
    }
}
