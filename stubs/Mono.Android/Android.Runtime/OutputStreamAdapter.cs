// Stand-in for Xamarin.Android's Android.Runtime.OutputStreamAdapter: hands a .NET stream to Java as
// a java.io.OutputStream. In the host's handle table the stream itself is the Java value.
using System;
using System.IO;

namespace Android.Runtime
{
    public static class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value) => value == null ? IntPtr.Zero : JavaHost.ToHandle(value);
    }
}
