// Stand-in for Android's android.os.Parcel (Mono.Android): a container Java objects write into.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed class Parcel : Java.Lang.Object
    {
        public Parcel(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
