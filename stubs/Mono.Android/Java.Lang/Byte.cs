// Stand-in for Xamarin.Android's Java.Lang.Byte: a boxed Java byte.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Byte", DoNotGenerateAcw = true)]
    public sealed class Byte : Object
    {
        public Byte(sbyte value) : base(JavaHost.Add(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        public Byte(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public sbyte ByteValue() => JavaHost.Get(Handle) is sbyte value ? value : (sbyte) 0;

        public override string ToString() => ByteValue().ToString();
    }
}
