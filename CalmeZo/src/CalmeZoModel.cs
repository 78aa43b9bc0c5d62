/*
 * Wraps an Android Java object and releases it through the dispose pattern, called directly or
 * from the finalizer; a flag makes the overridable PlatformDispose run at most once.
 */
using System;

namespace CalmeZo
{
    public abstract class CalmeZoModel : IDisposable
    {
        private bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                PlatformDispose(disposing);
                disposedValue = true;
            }
        }

        ~CalmeZoModel()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Skips the finalizer, since cleanup already ran.
            GC.SuppressFinalize(this);
        }

        public Android.Runtime.IJavaObject NativeObject { get; protected set; }

        public CalmeZoModel(Android.Runtime.IJavaObject nativeObject)
        {
            NativeObject = nativeObject;
        }

        protected virtual void PlatformDispose(bool disposing)
        {
            // Tolerates a null handle passed to the constructor.
            NativeObject?.Dispose();

            NativeObject = null;
        }
    }
}
