// Stand-in for Glide's com.bumptech.glide.load.engine.GlideException: why a load failed.
using Android.Runtime;

namespace Bumptech.Glide.Load.Engine
{
    [Register("com/bumptech/glide/load/engine/GlideException", DoNotGenerateAcw = true)]
    public sealed class GlideException : Java.Lang.Exception
    {
        public GlideException(string message) : base(message)
        {
        }
    }
}
