// Stand-in for Xamarin.Android's Java.Lang.Process (java.lang.Process, a native process started
// by the runtime): Destroy ends it.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Process", DoNotGenerateAcw = true)]
    public abstract class Process : Object
    {
        protected Process()
        {
        }

        protected Process(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public abstract void Destroy();
    }
}
