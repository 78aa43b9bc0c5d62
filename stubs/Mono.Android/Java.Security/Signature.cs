// Stand-in for Android's java.security.Signature (Mono.Android): named by binding signatures.
using System;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/Signature", DoNotGenerateAcw = true)]
    public abstract class Signature : Java.Lang.Object
    {
        protected Signature()
        {
        }

        protected Signature(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
