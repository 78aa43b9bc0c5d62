// Stand-in for Android's java.nio.charset.Charset (Mono.Android): named by binding signatures.
using System;
using Android.Runtime;

namespace Java.Nio.Charset
{
    [Register("java/nio/charset/Charset", DoNotGenerateAcw = true)]
    public abstract class Charset : Java.Lang.Object
    {
        protected Charset(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
