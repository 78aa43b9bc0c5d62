// Stand-in for Xamarin.Android's Java.Lang.RuntimeException and the runtime exceptions the host
// throws (ClassCastException, IllegalStateException, IllegalArgumentException).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }

        public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/ClassCastException", DoNotGenerateAcw = true)]
    public class ClassCastException : RuntimeException
    {
        public ClassCastException(string message) : base(message)
        {
        }

        public ClassCastException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException(string message) : base(message)
        {
        }

        public IllegalStateException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }

        public IllegalArgumentException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
