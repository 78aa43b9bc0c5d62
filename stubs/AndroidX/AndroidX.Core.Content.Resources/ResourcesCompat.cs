// Stand-in for AndroidX Core's androidx.core.content.res.ResourcesCompat (namespace
// AndroidX.Core.Content.Resources in the binding): fonts from the app's resources.
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace AndroidX.Core.Content.Resources
{
    [Register("androidx/core/content/res/ResourcesCompat", DoNotGenerateAcw = true)]
    public sealed class ResourcesCompat : Java.Lang.Object
    {
        public static Typeface GetFont(Context context, int id) => context.Resources.GetFont(id);
    }
}
