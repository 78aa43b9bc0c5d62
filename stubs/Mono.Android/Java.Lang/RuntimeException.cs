// Stand-in for Xamarin.Android's Java.Lang.RuntimeException and the runtime exceptions the host
// throws or the app catches (ClassCastException, IllegalStateException, IllegalArgumentException,
// ClassNotFoundException, NullPointerException).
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

    [Register("java/lang/ClassNotFoundException", DoNotGenerateAcw = true)]
    public class ClassNotFoundException : ReflectiveOperationException
    {
        public ClassNotFoundException(string message) : base(message)
        {
        }

        public ClassNotFoundException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/ReflectiveOperationException", DoNotGenerateAcw = true)]
    public class ReflectiveOperationException : Exception
    {
        public ReflectiveOperationException(string message) : base(message)
        {
        }

        public ReflectiveOperationException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/NullPointerException", DoNotGenerateAcw = true)]
    public class NullPointerException : RuntimeException
    {
        public NullPointerException(string message) : base(message)
        {
        }

        public NullPointerException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
