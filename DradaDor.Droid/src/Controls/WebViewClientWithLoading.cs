using System;
using Android.Graphics;
using Android.Runtime;
using Android.Webkit;
using DradaDor.Droid.Controls.Events;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// Web view client that tells its screen when a page starts and finishes loading and when
    /// loading fails (ReceivedError from API 23 on, ReceivedErrorBelowApi23 before), and whether a
    /// page is loading now.
    /// </summary>
    public class WebViewClientWithLoading : WebViewClient
    {
        public bool IsLoading { get; private set; }

        public event EventHandler PageStarted;
        public event EventHandler PageFinished;
        public event EventHandler<WebResourceError> ReceivedError;
        public event EventHandler<ReceivedErrorBelowApi23EventArgs> ReceivedErrorBelowApi23;

        public WebViewClientWithLoading()
        {
        }

        public WebViewClientWithLoading(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
            IsLoading = true;
            PageStarted?.Invoke(this, EventArgs.Empty);
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);
            IsLoading = false;
            PageFinished?.Invoke(this, EventArgs.Empty);
        }

        public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {
            base.OnReceivedError(view, request, error);
            IsLoading = false;
            ReceivedError?.Invoke(this, error);
        }

        public override void OnReceivedError(WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl)
        {
            base.OnReceivedError(view, errorCode, description, failingUrl);
            IsLoading = false;
            ReceivedErrorBelowApi23?.Invoke(this, new ReceivedErrorBelowApi23EventArgs(errorCode, description, failingUrl));
        }
    }
}
