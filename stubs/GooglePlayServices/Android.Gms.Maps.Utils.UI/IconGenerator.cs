// Stand-in for the maps utility library's com.google.maps.android.ui.IconGenerator: makes a marker
// icon from a content view and a text (the bitmap is sized from the content view; nothing is drawn).
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Gms.Maps.Utils.UI
{
    [Register("com/google/maps/android/ui/IconGenerator", DoNotGenerateAcw = true)]
    public class IconGenerator : Java.Lang.Object
    {
        readonly Context context;
        Android.Views.View content;

        public IconGenerator(Context context)
        {
            this.context = context;
        }

        public Drawable Background { get; private set; }

        public void SetContentView(Android.Views.View contentView) => content = contentView;

        public void SetBackground(Drawable background) => Background = background;

        public Bitmap MakeIcon(string text)
        {
            // The text would be drawn over the content view; the stand-in draws nothing.
            var size = (int) (48 * (context.Resources?.DisplayMetrics?.Density ?? 1f));
            return Bitmap.CreateBitmap(System.Math.Max(content?.Width ?? 0, size), System.Math.Max(content?.Height ?? 0, size), Bitmap.Config.Argb8888);
        }
    }
}
