// Stand-in for Xamarin.Android's Java.IO.File (java.io.File): a path on the host's disk.
using System;
using System.IO;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            Path = path;
        }

        public File(File parent, string child) : this(System.IO.Path.Combine(parent.Path, child))
        {
        }

        public File(string parent, string child) : this(System.IO.Path.Combine(parent, child))
        {
        }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public string CanonicalPath => AbsolutePath;

        public string Name => System.IO.Path.GetFileName(Path);

        public string Parent => System.IO.Path.GetDirectoryName(AbsolutePath);

        public bool Exists() => System.IO.File.Exists(Path) || Directory.Exists(Path);

        public bool IsDirectory => Directory.Exists(Path);

        public bool IsFile => System.IO.File.Exists(Path);

        /// <summary>Unallocated bytes on the partition that holds the file.</summary>
        public long FreeSpace {
            get {
                try {
                    return new DriveInfo(System.IO.Path.GetPathRoot(AbsolutePath) ?? "/").AvailableFreeSpace;
                } catch (System.Exception) {
                    return 0;
                }
            }
        }

        public long Length() => System.IO.File.Exists(Path) ? new FileInfo(Path).Length : 0;

        public bool Mkdirs()
        {
            if (Directory.Exists(Path))
                return false;
            Directory.CreateDirectory(Path);
            return true;
        }

        public bool Delete()
        {
            if (System.IO.File.Exists(Path)) {
                System.IO.File.Delete(Path);
                return true;
            }
            if (Directory.Exists(Path) && Directory.GetFileSystemEntries(Path).Length == 0) {
                Directory.Delete(Path);
                return true;
            }
            return false;
        }

        public string[] List() => Directory.Exists(Path) ? Array.ConvertAll(Directory.GetFileSystemEntries(Path), System.IO.Path.GetFileName) : null;

        public File[] ListFiles() => Directory.Exists(Path) ? Array.ConvertAll(Directory.GetFileSystemEntries(Path), p => new File(p)) : null;

        public override string ToString() => Path;
    }
}
