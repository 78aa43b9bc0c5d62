// Stand-in for AndroidX Activity's androidx.activity.OnBackPressedCallback.
using System;
using Android.Runtime;

namespace AndroidX.Activity
{
    [Register("androidx/activity/OnBackPressedCallback", DoNotGenerateAcw = true)]
    public abstract class OnBackPressedCallback : Java.Lang.Object
    {
        protected OnBackPressedCallback(bool enabled)
        {
            Enabled = enabled;
        }

        protected OnBackPressedCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool Enabled { get; set; }

        internal Action Removed { get; set; }

        public abstract void HandleOnBackPressed();

        public void Remove() => Removed?.Invoke();
    }
}
