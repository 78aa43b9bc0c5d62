// Stand-in for Xamarin.Android's JNINativeWrapper: the callback needs no wrapping here.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }
}
