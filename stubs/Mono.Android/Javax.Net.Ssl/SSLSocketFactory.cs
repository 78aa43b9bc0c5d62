// Stand-in for Android's javax.net.ssl.SSLSocketFactory (Mono.Android): named by binding signatures.
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
    public abstract class SSLSocketFactory : Java.Lang.Object
    {
        protected SSLSocketFactory(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
