// Stand-in for Android's java.util.UUID (Mono.Android): named by binding signatures.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/UUID", DoNotGenerateAcw = true)]
    public sealed class UUID : Java.Lang.Object
    {
        public UUID(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
