// Stand-in for Android's android.content.res.AssetManager (Mono.Android): the app's assets are the
// files under Assets/ beside the app assembly.
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();

        static string Root => Path.Combine(ActivityThread.BaseDirectory, "Assets");

        static string PathOf(string name) => Path.Combine(Root, (name ?? "").Replace('/', Path.DirectorySeparatorChar));

        /// <summary>Opens Assets/NAME; a missing asset throws Java.IO.FileNotFoundException, as on Android.</summary>
        public Stream Open(string fileName)
        {
            var path = PathOf(fileName);
            if (!File.Exists(path))
                throw new Java.IO.FileNotFoundException(fileName);
            return File.OpenRead(path);
        }

        public Stream Open(string fileName, Access accessMode) => Open(fileName);

        public string[] List(string path)
        {
            var dir = PathOf(path);
            return Directory.Exists(dir) ? Directory.GetFileSystemEntries(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray() : new string[0];
        }
    }

    public enum Access
    {
        Unknown = 0,
        Random = 1,
        Streaming = 2,
        Buffer = 3,
    }
}
