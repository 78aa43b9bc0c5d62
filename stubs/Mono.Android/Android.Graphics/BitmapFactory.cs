// Stand-in for Android's android.graphics.BitmapFactory (Mono.Android): decodes an image resource
// into a Bitmap. The app's drawables here are blank placeholders, so a drawable or mipmap decodes
// to a blank 1x1 bitmap; an id that is no image gives null, as Android's decoder does.
using System.Threading.Tasks;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
    public class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeResource(Resources res, int id)
        {
            var entry = ResourceTable.Find(id);
            if (res == null || entry == null || (entry.Value.type != "drawable" && entry.Value.type != "mipmap"))
                return null;
            return Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
        }

        public static Task<Bitmap> DecodeResourceAsync(Resources res, int id) => Task.Run(() => DecodeResource(res, id));
    }
}
