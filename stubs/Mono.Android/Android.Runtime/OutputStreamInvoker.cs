// Stand-in for Xamarin.Android's Android.Runtime.OutputStreamInvoker: a java.io.OutputStream seen
// from .NET as a stream. In the host's handle table a Java stream is a .NET stream.
using System;
using System.IO;

namespace Android.Runtime
{
    public static class OutputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var stream = JavaHost.Get(handle) as Stream;
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef(handle);
            return stream;
        }
    }
}
