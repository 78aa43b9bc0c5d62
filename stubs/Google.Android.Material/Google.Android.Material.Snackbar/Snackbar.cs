// Stand-in for Material's com.google.android.material.snackbar.Snackbar: a short message at the
// bottom of the screen, with an optional action. The one on screen is kept for the host (Current),
// which can press its action; it goes after its duration as the host's looper runs.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Google.Android.Material.Snackbar
{
    [Register("com/google/android/material/snackbar/Snackbar", DoNotGenerateAcw = true)]
    public sealed class Snackbar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        Action<View> action;

        Snackbar(View view, string text, int duration)
        {
            View = view;
            Text = text;
            Duration = duration;
        }

        /// <summary>Host: the snackbar on screen, or null.</summary>
        public static Snackbar Current { get; private set; }

        public View View { get; }

        public string Text { get; }

        public int Duration { get; }

        public string ActionText { get; private set; }

        public static Snackbar Make(View view, string text, int duration) => new Snackbar(view, text, duration);

        public Snackbar SetAction(string text, Action<View> listener)
        {
            ActionText = text;
            action = listener;
            return this;
        }

        public void Show()
        {
            Current = this;
            if (Duration == LengthIndefinite)
                return;
            new Handler(Looper.MainLooper).PostDelayed(Dismiss, Duration == LengthShort ? 1500 : 2750);
        }

        public void Dismiss()
        {
            if (Current == this)
                Current = null;
        }

        /// <summary>Host: the user presses the action: it runs and the snackbar goes.</summary>
        public void PerformAction()
        {
            action?.Invoke(View);
            Dismiss();
        }
    }
}
