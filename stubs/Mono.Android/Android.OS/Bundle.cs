// Stand-in for Android's android.os.Bundle (Mono.Android): keyed values handed between components.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        public Bundle()
        {
        }

        public Bundle(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public void PutString(string key, string value) => JavaHost.SetField(Handle, key, value);

        public string GetString(string key) => JavaHost.GetField(Handle, key) as string;
    }
}
