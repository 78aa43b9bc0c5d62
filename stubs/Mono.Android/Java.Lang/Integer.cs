// Stand-in for Xamarin.Android's Java.Lang.Integer: a boxed Java int.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        public Integer(int value) : base(JavaHost.Add(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public int IntValue() => JavaHost.Get(Handle) is int value ? value : 0;

        public static explicit operator int(Integer value) => value.IntValue();

        public override string ToString() => IntValue().ToString();
    }
}
