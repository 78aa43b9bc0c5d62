// Stand-in for Android's java.util.Hashtable (Mono.Android): named by binding signatures.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Hashtable", DoNotGenerateAcw = true)]
    public class Hashtable : Java.Lang.Object
    {
        public Hashtable()
        {
        }

        public Hashtable(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
