// Stand-in for Android's android.view.ContextThemeWrapper (Mono.Android): a context with a theme.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper()
        {
        }

        public ContextThemeWrapper(Context @base, int themeResId) : base(@base)
        {
            ThemeResId = themeResId;
        }

        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int ThemeResId { get; private set; }

        public override void SetTheme(int resid) => ThemeResId = resid;
    }
}
