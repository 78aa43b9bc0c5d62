// Stand-in for Android's android.view.SurfaceView and SurfaceHolder (Mono.Android): a surface that
// tells its callbacks it was created once the view is attached to a window; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/SurfaceView", DoNotGenerateAcw = true)]
    public class SurfaceView : View
    {
        readonly SurfaceHolder holder = new SurfaceHolder();

        public SurfaceView(Context context) : base(context)
        {
        }

        public SurfaceView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected SurfaceView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ISurfaceHolder Holder => holder;

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            holder.Created();
        }

        protected override void OnDetachedFromWindow()
        {
            holder.Destroyed();
            base.OnDetachedFromWindow();
        }

        sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
        {
            readonly List<ISurfaceHolderCallback> callbacks = new List<ISurfaceHolderCallback>();

            public bool IsCreating { get; private set; }

            public void AddCallback(ISurfaceHolderCallback callback) => callbacks.Add(callback);

            public void RemoveCallback(ISurfaceHolderCallback callback) => callbacks.Remove(callback);

            public void Created()
            {
                foreach (var c in callbacks.ToArray())
                    c.SurfaceCreated(this);
            }

            public void Destroyed()
            {
                foreach (var c in callbacks.ToArray())
                    c.SurfaceDestroyed(this);
            }
        }
    }

    [Register("android/view/SurfaceHolder", "", "Android.Views.ISurfaceHolderInvoker")]
    public interface ISurfaceHolder : IJavaObject
    {
        bool IsCreating { get; }

        void AddCallback(ISurfaceHolderCallback callback);

        void RemoveCallback(ISurfaceHolderCallback callback);
    }

    [Register("android/view/SurfaceHolder$Callback", "", "Android.Views.ISurfaceHolderCallbackInvoker")]
    public interface ISurfaceHolderCallback : IJavaObject
    {
        void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Format format, int width, int height);

        void SurfaceCreated(ISurfaceHolder holder);

        void SurfaceDestroyed(ISurfaceHolder holder);
    }
}

namespace Android.Graphics
{
    public enum Format
    {
        Unknown = 0,
        Translucent = -3,
        Transparent = -2,
        Opaque = -1,
        Rgba8888 = 1,
        Rgb565 = 4,
    }
}
