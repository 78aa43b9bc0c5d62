/*
 * Clears the image loader's in-memory cache on request, and runs the clear on the current
 * activity's UI thread, because Glide's ClearMemory must run there.
 */
using Bumptech.Glide;
using DradaDor.Core.ViewServices;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.ViewServices.ImageCacheService
{
    public class AndroidImageCacheService : IImageCacheService
    {
        public void ClearMemory()
        {
            CrossCurrentActivity.Current.Activity.RunOnUiThread(ClearImageMemoryCache);
        }

        private static void ClearImageMemoryCache()
        {
            Glide.Get(CrossCurrentActivity.Current.Activity).ClearMemory();
        }
    }
}
