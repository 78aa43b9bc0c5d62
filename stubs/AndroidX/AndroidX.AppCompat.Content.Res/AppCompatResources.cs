// Stand-in for AndroidX AppCompat's androidx.appcompat.content.res.AppCompatResources.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace AndroidX.AppCompat.Content.Res
{
    [Register("androidx/appcompat/content/res/AppCompatResources", DoNotGenerateAcw = true)]
    public sealed class AppCompatResources : Java.Lang.Object
    {
        public static Drawable GetDrawable(Context context, int resId) => context.Resources.GetDrawable(resId, context.Theme);
    }
}
