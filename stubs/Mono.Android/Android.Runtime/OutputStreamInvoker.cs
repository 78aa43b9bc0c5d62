// Stand-in for Xamarin.Android's OutputStreamInvoker and OutputStreamAdapter: a java.io.OutputStream
// handed between Java and .NET; the host keeps the managed stream itself behind the handle.
using System;
using System.IO;

namespace Android.Runtime
{
    public static class OutputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var stream = JavaHost.ToManaged(handle) as Stream;
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JavaHost.Delete(handle);
            return stream;
        }
    }

    public static class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream) => JavaHost.Add(stream);
    }
}
