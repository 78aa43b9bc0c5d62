// Stand-in for AndroidX Activity's androidx.activity.ComponentActivity: an Activity whose back key
// goes first to the callbacks registered on its OnBackPressedDispatcher.
using System;
using Android.Runtime;

namespace AndroidX.Activity
{
    [Register("androidx/activity/ComponentActivity", DoNotGenerateAcw = true)]
    public class ComponentActivity : Android.App.Activity
    {
        OnBackPressedDispatcher dispatcher;

        public ComponentActivity()
        {
        }

        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public OnBackPressedDispatcher OnBackPressedDispatcher => dispatcher ?? (dispatcher = new OnBackPressedDispatcher(() => base.OnBackPressed()));

        public override void OnBackPressed() => OnBackPressedDispatcher.OnBackPressed();
    }
}
