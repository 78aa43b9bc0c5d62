// Stand-in for Android's java.math.BigInteger (Mono.Android): named by binding signatures.
using System;
using Android.Runtime;

namespace Java.Math
{
    [Register("java/math/BigInteger", DoNotGenerateAcw = true)]
    public class BigInteger : Java.Lang.Object
    {
        public BigInteger()
        {
        }

        public BigInteger(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
