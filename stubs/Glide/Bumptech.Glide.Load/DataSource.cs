// Stand-in for Glide's com.bumptech.glide.load.DataSource: where a loaded image came from.
using Android.Runtime;

namespace Bumptech.Glide.Load
{
    [Register("com/bumptech/glide/load/DataSource", DoNotGenerateAcw = true)]
    public sealed class DataSource : Java.Lang.Object
    {
        public static readonly DataSource Remote = new DataSource("REMOTE");
        public static readonly DataSource MemoryCache = new DataSource("MEMORY_CACHE");

        readonly string name;

        DataSource(string name)
        {
            this.name = name;
        }

        public override string ToString() => name;
    }
}
