// Stand-in for Android's android.view.inputmethod.InputMethodManager (Mono.Android): whether the
// soft keyboard is shown, kept as state.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods
{
    [Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
    public sealed class InputMethodManager : Java.Lang.Object
    {
        /// <summary>The view the keyboard types into, or null when it is hidden.</summary>
        public View KeyboardTarget { get; private set; }

        public bool IsAcceptingText => KeyboardTarget != null;

        public bool IsActive => KeyboardTarget != null;

        public bool ShowSoftInput(View view, [GeneratedEnum] ShowFlags flags)
        {
            KeyboardTarget = view;
            return true;
        }

        public bool HideSoftInputFromWindow(IBinder windowToken, [GeneratedEnum] HideSoftInputFlags flags)
        {
            KeyboardTarget = null;
            return true;
        }

        public void ToggleSoftInput([GeneratedEnum] ShowFlags showFlags, [GeneratedEnum] HideSoftInputFlags hideFlags)
        {
        }
    }

    [Flags]
    public enum ShowFlags
    {
        Implicit = 1,
        Forced = 2,
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }

    [Flags]
    public enum ImeAction
    {
        Unspecified = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
        Previous = 7,
        ImeMaskAction = 255,
    }
}
