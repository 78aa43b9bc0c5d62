// Stand-in for Glide's com.bumptech.glide.Glide: the image loader of the app, with its memory cache
// of the images loaded (by URL).
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Bumptech.Glide
{
    [Register("com/bumptech/glide/Glide", DoNotGenerateAcw = true)]
    public class Glide : Java.Lang.Object
    {
        static readonly Glide instance = new Glide();

        internal readonly HashSet<string> MemoryCache = new HashSet<string>();

        Glide()
        {
        }

        public static Glide Get(Context context) => instance;

        public static RequestManager With(Context context)
        {
            if (context == null)
                throw new Java.Lang.IllegalArgumentException("You cannot start a load on a not yet attached View or a Fragment where getActivity() returns null");
            return new RequestManager(instance, context);
        }

        public void ClearMemory()
        {
            lock (MemoryCache)
                MemoryCache.Clear();
        }
    }
}
