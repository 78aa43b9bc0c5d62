// Stand-in for Glide's com.bumptech.glide.RequestManager: starts loads for a context.
using Android.Content;
using Android.Runtime;

namespace Bumptech.Glide
{
    [Register("com/bumptech/glide/RequestManager", DoNotGenerateAcw = true)]
    public class RequestManager : Java.Lang.Object
    {
        readonly Glide glide;
        readonly Context context;

        internal RequestManager(Glide glide, Context context)
        {
            this.glide = glide;
            this.context = context;
        }

        public RequestBuilder Load(string url) => new RequestBuilder(glide, context, url);
    }
}
