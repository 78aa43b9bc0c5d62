// Stand-in for Xamarin.Android's Java.Lang.Boolean: a boxed Java boolean.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        public Boolean(bool value) : base(JavaHost.Add(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public bool BooleanValue() => JavaHost.Get(Handle) is bool value && value;

        public override string ToString() => BooleanValue() ? "true" : "false";
    }
}
