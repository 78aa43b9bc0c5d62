/*
 * Shows the deals page in a WebView and turns the outcome of its loading into a task the view
 * model can await. SetupControls builds a DealsWebviewClient around the view model's open command,
 * and the subscribe methods wire the client's page and error events. SetupDealsWebView loads
 * ViewModel.Url on resume, on unhide, on rebind and whenever the URL changes. The view model's
 * LoadReverseAsyncCommand hands out a pending task held in _tcs, which a finished page completes,
 * a load error fails, and Cleanup or a newer request cancels. Links followed after a touch go to
 * the open command instead of loading in place.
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
using DradaDor.Core.Modules.Deals;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.Events;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.MainPage
{
    public class DealsMainPageCoreFragment : FragmentBase<DealsViewModel>
    {
        private WebView _webView;
        private TextView _title;

        private DealsWebviewClient _dealWebViewClient;

        /// <summary>
        /// Pending result for the latest reverse-load request, or null when nothing is waiting;
        /// each path that settles it also clears it, so later page events do nothing.
        /// </summary>
        private TaskCompletionSource<bool> _tcs;

        #region Constructors

        public DealsMainPageCoreFragment()
        {
            // Required empty public constructor
        }

        protected DealsMainPageCoreFragment(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        #region Properties

        protected override int LayoutId => Resource.Layout.deals_page;

        protected override int? LoaderAnimationId => 2131362223;

        #endregion

        #region Views

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _title = view.FindViewById<TextView>(2131362030);
            _webView = view.FindViewById<WebView>(Resource.Id.deals_round_content_webview);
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
                _title.Text = Strings.Deals_Title;
            }
            if (_webView != null)
            {
                // The client keeps the open command that exists at this moment.
                // SubscribeToViewEvents skips all web wiring while the client is null.
                _dealWebViewClient = new DealsWebviewClient(ViewModel?.OpenAsyncCommand);
                if (_webView.Settings != null)
                {
                    _webView.Settings.JavaScriptEnabled = true;
                }
                _webView.SetWebViewClient(_dealWebViewClient);
                _webView.ClearAll();
            }
        }

        #endregion

        #region lifecycle

        public override void OnStop()
        {
            base.OnStop();
            // On Resume: SetupDealsWebView() -> LoadUrl();
            _webView?.StopLoading();
            // Swapping in a blank page ends whatever the deals page was running while the fragment
            // is stopped.
            _webView?.LoadUrl("about:blank");
        }

        public override void OnResume()
        {
            base.OnResume();
            SetupDealsWebView();
        }

        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);
			// This is the equivalent of "UserVisibleHint" which is deprecated
            // Reactivate the url when the page appears
            if (!hidden)
            {
                SetupDealsWebView();
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _dealWebViewClient?.Dispose();
            _dealWebViewClient = null;
            _webView?.Dispose();
            _title = null;
            _webView = null;
            // Cancelling releases anyone awaiting the task, since no page event can arrive once
            // the WebView is disposed.
            _tcs?.TrySetCanceled();
            _tcs = null;
        }

        #endregion

        #region Events

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_dealWebViewClient == null)
                return;

            _dealWebViewClient.PageStarted += OnPageStarted;
            _dealWebViewClient.PageFinished += OnPageFinished;
            // From API 23 (Android M) the client reports errors through ReceivedError with a
            // WebResourceError, and older versions use ReceivedErrorBelowApi23;
            // UnsubscribeFromViewEvents runs the same test, so the matching handler is removed.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                _dealWebViewClient.ReceivedError += OnErrorReceived;
            }
            else
            {
                _dealWebViewClient.ReceivedErrorBelowApi23 += OnErrorReceivedBelow23;
            }
            if (_webView != null)
            {
                _webView.Touch += WebViewOnTouch;
            }
        }

        private void OnErrorReceivedBelow23(object sender, ReceivedErrorBelowApi23EventArgs error)
        {
            if (error != null)
            {
                HandleWebViewClientReceivedError(error.ErrorCode);
            }
        }

        private void OnErrorReceived(object sender, WebResourceError error)
        {
            if (error != null)
            {
                HandleWebViewClientReceivedError(error.ErrorCode);
            }
        }

        private void OnPageFinished(object sender, EventArgs e)
        {
            // Completes the pending task with true, then clears it so a second finish event has
            // nothing to complete.
            _tcs?.TrySetResult(true);
            _tcs = null;
        }

        private void OnPageStarted(object sender, EventArgs e)
        {
            // Each page start runs the view model's load command without awaiting it, and its
            // failures go to the view model's error handler.
            ViewModel?.LoadAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void WebViewOnTouch(object sender, View.TouchEventArgs e)
        {
            if (e.Event != null)
            {
                switch (e.Event.Action)
                {
                    case Android.Views.MotionEventActions.Down:
                    case Android.Views.MotionEventActions.Up:
                        // Press and release both stamp the time on the client, and
                        // ShouldOverrideUrlLoading checks that stamp against its 200 ms window to
                        // decide whether a navigation followed a touch.
                        _dealWebViewClient.LastTouchGestureOnWebView = DateTime.UtcNow;
                        break;
                }
            }
            // Leaving the event unhandled lets the WebView still process the touch as usual.
            e.Handled = false;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_dealWebViewClient == null)
                return;

            _dealWebViewClient.PageStarted -= OnPageStarted;
            _dealWebViewClient.PageFinished -= OnPageFinished;
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                _dealWebViewClient.ReceivedError -= OnErrorReceived;
            }
            else
            {
                _dealWebViewClient.ReceivedErrorBelowApi23 -= OnErrorReceivedBelow23;
            }
            if (_webView != null)
            {
                _webView.Touch -= WebViewOnTouch;
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel != null)
            {
                // Running this command from the view model returns the task built by
                // ExecuteLoadReverseCommandAsync; UnsubscribeFromViewModelEvents sets it back to
                // null.
                ViewModel.LoadReverseAsyncCommand = Command.ReverseAsync(ExecuteLoadReverseCommandAsync);
            }
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            if (ViewModel != null)
            {
                ViewModel.LoadReverseAsyncCommand = null;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            if (propertyName == nameof(ViewModel.Url))
            {
                SetupDealsWebView();
            }
        }

        #endregion

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetupDealsWebView();
        }

        private void SetupDealsWebView()
        {
            if (ViewModel == null)
                return;

            // Nothing loads without a WebView or a URL with non-whitespace characters; in that
            // case the current page stays as it is.
            if (_webView != null && !string.IsNullOrWhiteSpace(ViewModel.Url))
                _webView.LoadUrl(ViewModel.Url);
        }

        private Task ExecuteLoadReverseCommandAsync() 
        {
            // An earlier request that is still waiting is cancelled first, so only the newest
            // caller receives the outcome of the next page load.
            _tcs?.TrySetCanceled();
            _tcs = new TaskCompletionSource<bool>();

            return _tcs.Task;
        }

        private void HandleWebViewClientReceivedError(ClientError errorCode)
        {
            // Timeout maps to Timeout, Connect and HostLookup map to NetworkError, and every other
            // code maps to Unknown. For example, a HostLookup error sets a NetworkError
            // ServiceException, whose message is the enum name, on the pending task.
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
        /// WebView client that intercepts navigations following a user touch and passes their URLs
        /// to the open command instead of letting the WebView load them.
        /// </summary>
        private class DealsWebviewClient : WebViewClientWithLoading
        {
            private const int TouchDownThreshold = 200;
            private IAsyncCommand<string> _openDealsCommandAsync;

            internal DateTime LastTouchGestureOnWebView { get; set; }

            public DealsWebviewClient(IntPtr pointer, Android.Runtime.JniHandleOwnership ownership) : base(pointer, ownership)
            {
            }

            public DealsWebviewClient(IAsyncCommand<string> openDealsCommandAsync)
            {
                _openDealsCommandAsync = openDealsCommandAsync;
            }

            public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest webResourceRequest)
            {
                // A touch counts when its stamp is at most 200 ms old: a navigation 150 ms after a
                // tap passes and one 250 ms after does not. Before any touch the stamp is
                // DateTime.MinValue, so only the request's gesture flag can match.
                var isTouchGestureOnWebView = LastTouchGestureOnWebView.AddMilliseconds(TouchDownThreshold) >= DateTime.UtcNow;
                if ((webResourceRequest?.HasGesture ?? false) || isTouchGestureOnWebView)
                {
                    // Returning true without a command still stops the WebView from loading the
                    // URL itself.
                    if (_openDealsCommandAsync == null) return true;

                    _openDealsCommandAsync?.ExecuteAsync(webResourceRequest?.Url?.ToString())
                        .FireAndForgetSafeAsync();
                    return true;
                }

                // A navigation with no recent touch and no gesture flag is left for the WebView to
                // load.
                return false;
            }

            [Obsolete("deprecated")]
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                // This older overload has no gesture flag, so the touch timestamp alone decides.
                var isTouchGestureOnWebView = LastTouchGestureOnWebView.AddMilliseconds(TouchDownThreshold) >= DateTime.UtcNow;
                if (isTouchGestureOnWebView)
                {
                    if (_openDealsCommandAsync == null) return true;
                    _openDealsCommandAsync?.ExecuteAsync(url)
                        .FireAndForgetSafeAsync();
                    return true;
                }

                return false;
            }

            protected override void Dispose(bool disposing)
            {
                _openDealsCommandAsync = null;
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
