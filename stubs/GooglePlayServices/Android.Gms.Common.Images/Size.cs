// Stand-in for Google Play services' com.google.android.gms.common.images.Size.
using Android.Runtime;

namespace Android.Gms.Common.Images
{
    [Register("com/google/android/gms/common/images/Size", DoNotGenerateAcw = true)]
    public sealed class Size : Java.Lang.Object
    {
        public Size(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }
    }
}
