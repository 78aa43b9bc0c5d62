// Stand-in for AndroidX Activity's androidx.activity.OnBackPressedDispatcher: hands the back key to
// the last enabled callback added, else to the fallback (the activity's own back: finish).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AndroidX.Activity
{
    [Register("androidx/activity/OnBackPressedDispatcher", DoNotGenerateAcw = true)]
    public sealed class OnBackPressedDispatcher : Java.Lang.Object
    {
        readonly List<OnBackPressedCallback> callbacks = new List<OnBackPressedCallback>();
        readonly Action fallback;

        public OnBackPressedDispatcher(Action fallback)
        {
            this.fallback = fallback;
        }

        public bool HasEnabledCallbacks() => callbacks.Exists(c => c.Enabled);

        public void AddCallback(OnBackPressedCallback onBackPressedCallback)
        {
            callbacks.Add(onBackPressedCallback);
            onBackPressedCallback.Removed = () => callbacks.Remove(onBackPressedCallback);
        }

        public void AddCallback(Java.Lang.Object owner, OnBackPressedCallback onBackPressedCallback) => AddCallback(onBackPressedCallback);

        public void OnBackPressed()
        {
            for (var i = callbacks.Count - 1; i >= 0; i--) {
                if (callbacks[i].Enabled) {
                    callbacks[i].HandleOnBackPressed();
                    return;
                }
            }
            fallback?.Invoke();
        }
    }
}
