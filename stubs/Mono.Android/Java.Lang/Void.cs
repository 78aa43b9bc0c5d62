// Stand-in for Xamarin.Android's Java.Lang.Void (java.lang.Void, the type of no value).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Void", DoNotGenerateAcw = true)]
    public sealed class Void : Object
    {
        public Void(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
