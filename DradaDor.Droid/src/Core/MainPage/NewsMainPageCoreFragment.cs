/*
 * Shows the news page in a WebView and reports how each page load ends through a task handed to
 * the view model. SetupControls attaches a NewsWebviewClient built around the view model's open
 * command, and the subscribe methods connect the client's page-start, page-finish and error events
 * plus WebView touches. SetupNewsWebView loads ViewModel.Url on resume, on rebind and whenever the
 * URL changes. Each call of the view model's LoadReverseAsyncCommand creates a pending task in
 * _tcs, which a finished page completes, a load error fails, and Cleanup or the next call cancels.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.News;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.Events;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.MainPage
{
    public class NewsMainPageCoreFragment : FragmentBase<NewsViewModel>
    {
        private WebView _webView;
        private TextView _title;

        private NewsWebviewClient _newsWebViewClient;

        /// <summary>
        /// Task for the most recent reverse-load request, or null once it has been settled or when
        /// none is pending.
        /// </summary>
        private TaskCompletionSource<bool> _tcs;

        #region Constructors

        public NewsMainPageCoreFragment()
        {
            // Required empty public constructor
        }

        protected NewsMainPageCoreFragment(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        #region Properties

        protected override int LayoutId => Resource.Layout.news_page;

        protected override int? LoaderAnimationId => 2131362223;

        #endregion

        #region lifecycle

        public override void OnStop()
        {
            base.OnStop();
            // On Resume: SetupNewsWebView() -> LoadUrl();
            _webView?.StopLoading();
            // A blank page ends whatever the news page was running while the fragment is off
            // screen.
            _webView?.LoadUrl("about:blank");
        }

        public override void OnResume()
        {
            base.OnResume();
            SetupNewsWebView();
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _newsWebViewClient?.Dispose();
            _newsWebViewClient = null;
            _webView?.Dispose();
            _title = null;
            _webView = null;
            // Cancelling keeps an awaiting caller from waiting on page events that cannot arrive
            // after the WebView is disposed.
            _tcs?.TrySetCanceled();
            _tcs = null;
        }

        #endregion

        #region Views

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            // With no root view the fields keep their previous values and nothing is looked up.
            if (view == null)
                return;

            _title = view.FindViewById<TextView>(2131362258);
            _webView = view.FindViewById<WebView>(Resource.Id.news_round_content_webview);
        }

        protected override void ReleaseControls()
        {
            base.ReleaseControls();

            if (_title != null)
                _title.Text = string.Empty;
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);
            if (_title != null)
            {
                _title.Text = Strings.News_Title;
            }
            // Without a WebView or its settings the client is never created, and then
            // SubscribeToViewEvents skips every web event.
            if (_webView?.Settings == null)
                return;

            _newsWebViewClient = new NewsWebviewClient(ViewModel?.OpenAsyncCommand);
            _webView.Settings.JavaScriptEnabled = true;
            _webView.SetWebViewClient(_newsWebViewClient);
            _webView.ClearAll();
        }

        #endregion

        #region Events

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_newsWebViewClient == null) 
                return;

            _newsWebViewClient.PageStarted += OnPageStarted;
            _newsWebViewClient.PageFinished += OnPageFinished;
            // API 23 and newer raise ReceivedError with a WebResourceError, while older releases
            // use ReceivedErrorBelowApi23; the unsubscribe side runs the same test, so it removes
            // the handler that was added.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                _newsWebViewClient.ReceivedError += OnErrorReceived;
            }
            else
            {
                _newsWebViewClient.ReceivedErrorBelowApi23 += OnErrorReceivedBelow23;    
            }
            // The client exists only if SetupControls found a WebView with settings, so _webView
            // is set when this line runs.
            _webView.Touch += WebViewOnTouch;
        }

        private void OnErrorReceivedBelow23(object sender, ReceivedErrorBelowApi23EventArgs error)
        {
            HandleWebViewClientReceivedError(error.ErrorCode);
        }

        private void OnErrorReceived(object sender, WebResourceError error)
        {
            HandleWebViewClientReceivedError(error.ErrorCode);
        }

        private void OnPageFinished(object sender, EventArgs e)
        {
            // Completes the pending task with true and clears it, so repeated finish events find
            // nothing to complete.
            _tcs?.TrySetResult(true);
            _tcs = null;
        }

        private void OnPageStarted(object sender, EventArgs e)
        {
            // Starts the view model's load command on every page start without awaiting it; its
            // errors go to the view model's error handler.
            ViewModel?.LoadAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void WebViewOnTouch(object sender, View.TouchEventArgs e)
        {
            if (e?.Event == null)
            {
                return;
            }

            switch (e.Event.Action)
            {
                case Android.Views.MotionEventActions.Down:
                case Android.Views.MotionEventActions.Up:
                    // Press and release both refresh the timestamp that the client checks against
                    // its 200 ms window to treat a navigation as user-initiated.
                    _newsWebViewClient.LastTouchGestureOnWebView = DateTime.UtcNow;
                    break;
            }
            // Not consuming the event keeps the WebView's normal scrolling and link handling
            // working.
            e.Handled = false;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_newsWebViewClient == null)
                return;

            _newsWebViewClient.PageStarted -= OnPageStarted;
            _newsWebViewClient.PageFinished -= OnPageFinished;
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                _newsWebViewClient.ReceivedError -= OnErrorReceived;
            }
            else
            {
                _newsWebViewClient.ReceivedErrorBelowApi23 -= OnErrorReceivedBelow23;
            }
            _webView.Touch -= WebViewOnTouch;
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel == null)
                return;

            // The view model gets a command that wraps ExecuteLoadReverseCommandAsync, so running
            // it yields the pending page-load task; unsubscribing sets it back to null.
            ViewModel.LoadReverseAsyncCommand = Command.ReverseAsync(ExecuteLoadReverseCommandAsync);
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            if (ViewModel == null)
                return;

            ViewModel.LoadReverseAsyncCommand = null;
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            if (propertyName == nameof(ViewModel.Url))
            {
                SetupNewsWebView();
            }
        }

        #endregion

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetupNewsWebView();
        }

        private void SetupNewsWebView()
        {
            if (ViewModel == null)
                return;

            // A missing WebView or a whitespace-only URL means nothing loads, and the current page
            // stays.
            if (_webView != null && !string.IsNullOrWhiteSpace(ViewModel.Url))
                _webView.LoadUrl(ViewModel.Url);
        }

        private Task ExecuteLoadReverseCommandAsync()
        {
            // Any previous waiter is cancelled before the new task is created, so only the latest
            // request gets the next page outcome.
            _tcs?.TrySetCanceled();
            _tcs = new TaskCompletionSource<bool>();

            return _tcs.Task;
        }

        private void HandleWebViewClientReceivedError(ClientError errorCode)
        {
            // Timeout maps to Timeout, Connect and HostLookup map to NetworkError, and anything
            // else maps to Unknown. For example, a Connect error sets a NetworkError
            // ServiceException with the text Connect on the pending task, and clearing _tcs
            // afterwards keeps a later finish event from completing it.
            var serviceErrorKind = errorCode switch
            {
                ClientError.Timeout => ServiceErrorKind.Timeout,
                ClientError.Connect or ClientError.HostLookup => ServiceErrorKind.NetworkError,
                _ => ServiceErrorKind.Unknown
            };
            _tcs?.TrySetException(new ServiceException(serviceErrorKind, errorCode.ToString()));
            _tcs = null;
        }

        #region WebviewClient

        /// <summary>
        /// Client that sends link navigations following a touch to the open command and lets the
        /// WebView load everything else.
        /// </summary>
        private class NewsWebviewClient : WebViewClientWithLoading
        {
            private const int TouchDownThreshold = 200;
            private IAsyncCommand<string> _openNewsCommandAsync;

            internal DateTime LastTouchGestureOnWebView { get; set; }

            public NewsWebviewClient(IntPtr pointer, Android.Runtime.JniHandleOwnership ownership) : base(pointer, ownership)
            {
            }

            public NewsWebviewClient(IAsyncCommand<string> openNewsCommandAsync)
            {
                _openNewsCommandAsync = openNewsCommandAsync;
            }

            public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest webResourceRequest)
            {
                // The window runs 200 ms from the last stamp: a navigation 150 ms after a tap is
                // intercepted and one 250 ms after is not. With no touch yet, the stamp is
                // DateTime.MinValue and the window never matches.
                var isTouchGestureOnWebView = LastTouchGestureOnWebView.AddMilliseconds(TouchDownThreshold) >= DateTime.UtcNow;
                // A request without a URL is left for the WebView to handle.
                if (webResourceRequest?.Url == null)
                {
                    return false;
                }

                if (webResourceRequest.HasGesture || isTouchGestureOnWebView)
                {
                    _openNewsCommandAsync?.ExecuteAsync(webResourceRequest.Url.ToString())
                        .FireAndForgetSafeAsync();
                    // True is returned even when the command is null, so the WebView never loads
                    // an intercepted URL itself.
                    return true;
                }

                return false;
            }

            [Obsolete("deprecated")]
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                // This overload has no gesture flag, so it relies on the touch window alone.
                var isTouchGestureOnWebView = LastTouchGestureOnWebView.AddMilliseconds(TouchDownThreshold) >= DateTime.UtcNow;
                if (isTouchGestureOnWebView)
                {
                    _openNewsCommandAsync?.ExecuteAsync(url)
                        .FireAndForgetSafeAsync();
                    return true;
                }

                return false;
            }

            protected override void Dispose(bool disposing)
            {
                _openNewsCommandAsync = null;
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
