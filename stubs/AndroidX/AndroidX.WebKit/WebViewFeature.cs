// Stand-in for AndroidX WebKit's androidx.webkit.WebViewFeature and WebSettingsCompat: the device's
// WebView (the Mono.Android stand-in) supports none of the optional features, so the compat calls
// throw as they do on such a WebView.
using Android.Runtime;
using Android.Webkit;

namespace AndroidX.WebKit
{
    [Register("androidx/webkit/WebViewFeature", DoNotGenerateAcw = true)]
    public class WebViewFeature : Java.Lang.Object
    {
        public const string ForceDark = "FORCE_DARK";

        public static bool IsFeatureSupported(string feature) => false;
    }

    [Register("androidx/webkit/WebSettingsCompat", DoNotGenerateAcw = true)]
    public class WebSettingsCompat : Java.Lang.Object
    {
        public const int ForceDarkOff = 0;
        public const int ForceDarkOn = 2;

        public static void SetForceDark(WebSettings settings, int forceDarkMode)
            => throw new Java.Lang.RuntimeException("java.lang.UnsupportedOperationException: This method is not supported by the current version of the framework and the current WebView APK");
    }
}
