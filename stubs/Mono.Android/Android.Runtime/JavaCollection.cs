// Stand-in for Xamarin.Android's JavaCollection<T>: a java.util.Collection, kept as a host ArrayList.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    public static class JavaCollection<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => JavaList<T>.FromJniHandle(handle, transfer);

        public static IntPtr ToLocalJniHandle(ICollection<T> items)
            => items == null ? IntPtr.Zero : JavaList<T>.ToLocalJniHandle(items as IList<T> ?? items.ToList());
    }
}
