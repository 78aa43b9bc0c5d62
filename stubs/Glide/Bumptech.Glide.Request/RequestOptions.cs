// Stand-in for Glide's com.bumptech.glide.request.RequestOptions: placeholder, error drawable,
// size and scaling of a load.
using Android.Runtime;

namespace Bumptech.Glide.Request
{
    [Register("com/bumptech/glide/request/RequestOptions", DoNotGenerateAcw = true)]
    public class RequestOptions : Java.Lang.Object
    {
        internal int PlaceholderId { get; private set; }

        internal int ErrorId { get; private set; }

        internal int Width { get; private set; } = -1;

        internal int Height { get; private set; } = -1;

        public RequestOptions FitCenter()
        {
            // The image is scaled into the view: the stand-in keeps no pixels to transform.
            return this;
        }

        public RequestOptions Placeholder(int resourceId)
        {
            PlaceholderId = resourceId;
            return this;
        }

        public RequestOptions Error(int resourceId)
        {
            ErrorId = resourceId;
            return this;
        }

        public RequestOptions Override(int width, int height)
        {
            Width = width;
            Height = height;
            return this;
        }

        internal void From(RequestOptions other)
        {
            if (other == null)
                return;
            if (other.PlaceholderId != 0)
                PlaceholderId = other.PlaceholderId;
            if (other.ErrorId != 0)
                ErrorId = other.ErrorId;
            if (other.Width != -1 || other.Height != -1)
                Override(other.Width, other.Height);
        }
    }
}
