// Stand-in for AndroidX Core's androidx.core.widget.TextViewCompat.
using Android.Runtime;
using Android.Widget;

namespace AndroidX.Core.Widget
{
    [Register("androidx/core/widget/TextViewCompat", DoNotGenerateAcw = true)]
    public sealed class TextViewCompat : Java.Lang.Object
    {
        public static void SetTextAppearance(TextView textView, int resId) => textView.SetTextAppearance(resId);
    }
}
