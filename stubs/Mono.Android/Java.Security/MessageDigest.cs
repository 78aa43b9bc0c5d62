// Stand-in for Android's java.security.MessageDigest (Mono.Android): named by binding signatures.
using System;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/MessageDigest", DoNotGenerateAcw = true)]
    public abstract class MessageDigest : Java.Lang.Object
    {
        protected MessageDigest(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
