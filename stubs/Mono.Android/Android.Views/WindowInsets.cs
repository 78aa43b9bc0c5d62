// Stand-in for Android's android.view.WindowInsets (Mono.Android): no system bars overlap the app.
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/WindowInsets", DoNotGenerateAcw = true)]
    public sealed class WindowInsets : Java.Lang.Object
    {
        public int SystemWindowInsetTop => 0;

        public int SystemWindowInsetBottom => 0;

        public int SystemWindowInsetLeft => 0;

        public int SystemWindowInsetRight => 0;
    }
}
