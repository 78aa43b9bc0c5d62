using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// A web view that tells how tall its content is (VerticalScrollRange), so that a screen can
    /// see when the reader reached the end, and that reports its scrolls also on systems older
    /// than API 23, where View.ScrollChange is not raised (ScrollChangeBelowApi23).
    /// </summary>
    public class WebViewWithScrollRange : WebView
    {
        public event EventHandler<ScrollChangeEventArgs> ScrollChangeBelowApi23;

        public int VerticalScrollRange => ComputeVerticalScrollRange();

        protected WebViewWithScrollRange(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public WebViewWithScrollRange(Context context)
            : base(context)
        {
        }

        public WebViewWithScrollRange(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public WebViewWithScrollRange(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
            base.OnScrollChanged(l, t, oldl, oldt);
            ScrollChangeBelowApi23?.Invoke(this, new ScrollChangeEventArgs(this, l, t, oldl, oldt));
        }
    }
}
