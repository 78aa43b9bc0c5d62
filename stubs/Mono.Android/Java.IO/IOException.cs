// Stand-in for Xamarin.Android's Java.IO.IOException and FileNotFoundException (java.io).
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public class IOException : Java.Lang.Exception
    {
        public IOException()
        {
        }

        public IOException(string message) : base(message)
        {
        }

        public IOException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
    public class FileNotFoundException : IOException
    {
        public FileNotFoundException()
        {
        }

        public FileNotFoundException(string message) : base(message)
        {
        }

        public FileNotFoundException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
