// Stand-in for Xamarin.Android's JavaArray<T>: a Java array read as a managed list.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var value = JavaHost.ToManaged(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JavaHost.Delete(handle);
            if (value == null)
                return null;
            if (value is System.Collections.IEnumerable items && !(value is string))
                return items.Cast<object>().Select(JavaHost.As<T>).ToArray();
            throw new InvalidCastException($"Java value {value.GetType()} is not an array.");
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
            => items == null ? IntPtr.Zero : JavaHost.Add(items.Select(item => JavaHost.ToJava(item)).ToArray());
    }
}
