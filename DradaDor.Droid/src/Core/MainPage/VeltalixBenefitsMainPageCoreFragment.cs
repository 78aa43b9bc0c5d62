/*
 * Shows the benefits page at the view model's Url in a WebView with JavaScript turned on, and
 * reports each load back to the view model. The nested client sends link navigations that come
 * from a user touch to the view model's open command rather than loading them in place. The
 * fragment gives the view model a load-reverse command that returns the task of a
 * TaskCompletionSource stored in _tcs. The client's page-finished, error and started events settle
 * that task or run the view model's load command. Changes to Url, binding updates and resuming
 * each reload the page, and stopping blanks it.
 */
using System;
using System.Threading.Tasks;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.Airbnb.Lottie;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.VeltalixBenefits;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.Events;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using Object = Java.Lang.Object;
using Uri = Android.Net.Uri;
using WebView = Android.Webkit.WebView;

namespace DradaDor.Droid.Core.MainPage
{
    public class VeltalixBenefitsMainPageCoreFragment : FragmentBase<VeltalixBenefitsViewModel>
    {
        #region Private and protected members

        private WebView _webView;
        private TextView _title;
        private VeltalixBenefitsWebviewClient _veltalixBenefitsWebviewClientWebViewClient;
        /// <summary>
        /// Task source handed out by ExecuteLoadReverseCommandAsync. It is completed on
        /// page-finished, faulted on a WebView error, canceled by a newer request or by Cleanup,
        /// and set to null after each, so stale events fall through the null-conditional.
        /// </summary>
        private TaskCompletionSource<bool> _tcs;

        #endregion

        #region Properties

        protected override int LayoutId => Resource.Layout.fragment_veltalix_benefits;
        protected override int? LoaderAnimationId => Resource.Id.lav_incoming_devices_loader;

        #endregion

        #region Constructors

        public VeltalixBenefitsMainPageCoreFragment()
        {
        }

        protected VeltalixBenefitsMainPageCoreFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        #region Methods overriding

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            if (view == null)
            {
                return;
            }

            _title = view.FindViewById<TextView>(Resource.Id.tv_veltalix_benefits_title);

            _webView = view.FindViewById<WebView>(Resource.Id.wv_veltalix_benefits);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_title != null)
            {
                _title.Text = Strings.VeltalixBenefits_Title;
            }

            if (_webView?.Settings == null)
            {
                return;
            }

            // ViewModel?.OpenAsyncCommand is read once here. A null view model leaves the client
            // with no command, but touched links are still intercepted and go nowhere.
            _veltalixBenefitsWebviewClientWebViewClient = new VeltalixBenefitsWebviewClient(ViewModel?.OpenAsyncCommand);

            _webView.Settings.JavaScriptEnabled = true;

            _webView.SetWebViewClient(_veltalixBenefitsWebviewClientWebViewClient);
            WebViewHelper.ClearAll(_webView);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_veltalixBenefitsWebviewClientWebViewClient == null)
            {
                return;
            }

            _veltalixBenefitsWebviewClientWebViewClient.PageStarted += OnPageStarted;
            _veltalixBenefitsWebviewClientWebViewClient.PageFinished += OnPageFinished;

            // The error event depends on the device: API 23 (M) and later raise ReceivedError with
            // a WebResourceError, earlier ones the legacy event. The matching test in
            // UnsubscribeFromViewEvents removes the same handler.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                _veltalixBenefitsWebviewClientWebViewClient.ReceivedError += OnErrorReceived;
            }
            else
            {
                _veltalixBenefitsWebviewClientWebViewClient.ReceivedErrorBelowApi23 += OnErrorReceivedBelow23;
            }

            if (_webView == null)
            {
                return;
            }

            // The touch handler stamps the client's last-touch time, which
            // ShouldOverrideUrlLoading compares against.
            _webView.Touch += WebViewOnTouch;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_veltalixBenefitsWebviewClientWebViewClient == null)
            {
                return;
            }

            _veltalixBenefitsWebviewClientWebViewClient.PageStarted -= OnPageStarted;
            _veltalixBenefitsWebviewClientWebViewClient.PageFinished -= OnPageFinished;

            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                _veltalixBenefitsWebviewClientWebViewClient.ReceivedError -= OnErrorReceived;
            }
            else
            {
                _veltalixBenefitsWebviewClientWebViewClient.ReceivedErrorBelowApi23 -= OnErrorReceivedBelow23;
            }

            if (_webView == null)
            {
                return;
            }

            _webView.Touch -= WebViewOnTouch;
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel == null)
            {
                return;
            }

            // The view model's load-reverse command runs ExecuteLoadReverseCommandAsync, tying its
            // completion to this fragment's WebView.
            ViewModel.LoadReverseAsyncCommand = Command.ReverseAsync(ExecuteLoadReverseCommandAsync);
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            if (ViewModel == null)
            {
                return;
            }

            // Set to null so the view model stops pointing at a command bound to this fragment.
            ViewModel.LoadReverseAsyncCommand = null;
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
            // Resolves the pending task with true and clears it. A page-finished with no pending
            // request is ignored.
            _tcs?.TrySetResult(true);
            _tcs = null;
        }

        private void OnPageStarted(object sender, EventArgs e)
        {
            var loadCommand = ViewModel?.LoadAsyncCommand;

            // When loadCommand is null the rest of the chain is skipped, so ViewModel.ErrorHandler
            // is only read while ViewModel is non-null. The command runs without being awaited,
            // and its errors go to that handler.
            loadCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void WebViewOnTouch(object sender, View.TouchEventArgs e)
        {
            if (e?.Event == null)
            {
                return;
            }

            switch (e.Event.Action)
            {
                // Down and Up both update the timestamp, so a long press is timed from the finger
                // lifting. Other actions do not touch it.
                case MotionEventActions.Down:
                case MotionEventActions.Up:
                    if (_veltalixBenefitsWebviewClientWebViewClient == null)
                    {
                        return;
                    }

                    _veltalixBenefitsWebviewClientWebViewClient.LastTouchGestureOnWebView = DateTime.UtcNow;
                    break;
            }

            // Leaving Handled false lets the WebView process the touch as usual.
            e.Handled = false;
        }

        private Task ExecuteLoadReverseCommandAsync()
        {
            // Cancels an earlier caller still waiting before replacing the source. With two
            // requests in a row, the first task is canceled and only the second completes.
            _tcs?.TrySetCanceled();
            _tcs = new TaskCompletionSource<bool>();

            return _tcs.Task;
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(VeltalixBenefitsViewModel.Url))
            {
                SetupVeltalixBenefitsWebView();
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetupVeltalixBenefitsWebView();
        }

        private void SetupVeltalixBenefitsWebView()
        {
            if (ViewModel == null)
            {
                return;
            }

            if (_webView != null && !string.IsNullOrWhiteSpace(ViewModel.Url))
            {
                _webView.LoadUrl(ViewModel.Url);
            }
        }

        private void HandleWebViewClientReceivedError(ClientError errorCode)
        {
            // Maps the client error to a service error kind: Timeout stays Timeout, Connect and
            // HostLookup are both NoConnection, and all others are Default. The error code's name
            // becomes the exception message.
            var serviceError = errorCode switch
            {
                ClientError.Timeout => ServiceErrorKind.Timeout,
                ClientError.Connect => ServiceErrorKind.NoConnection,
                ClientError.HostLookup => ServiceErrorKind.NoConnection,
                _ => ServiceErrorKind.Default,
            };

            // Fails the waiting task with the mapped ServiceException and clears it, so only the
            // first of several events reaches the caller.
            _tcs?.TrySetException(new ServiceException(serviceError, errorCode.ToString()));
            _tcs = null;
        }

        protected override void ReleaseControls()
        {
            base.ReleaseControls();

            if (_title != null)
            {
                _title.Text = string.Empty;
            }
        }

        public override void OnStop()
        {
            base.OnStop();

            _webView?.StopLoading();
            // Stopping and then loading about:blank removes the page while the fragment is not
            // visible. OnResume reloads ViewModel.Url.
            _webView?.LoadUrl("about:blank");
        }

        public override void OnResume()
        {
            base.OnResume();
            // Loads the page again on return, since OnStop left about:blank in the WebView.
            SetupVeltalixBenefitsWebView();
        }

        public override void Cleanup()
        {
            base.Cleanup();
            
            // Disposing the client nulls its open command through its Dispose override.
            _veltalixBenefitsWebviewClientWebViewClient?.Dispose();
            _veltalixBenefitsWebviewClientWebViewClient = null;

            _webView?.Dispose();
            _title = null;
            _webView = null;

            // Canceling instead of just dropping the source releases any caller still awaiting the
            // load-reverse task.
            _tcs?.TrySetCanceled();
            _tcs = null;
        }

        #endregion

        #region Inner class

        /// <summary>
        /// Intercepts navigations that follow a gesture or a touch within TouchDownThreshold and
        /// hands their URL to the open command. Other navigations load normally in the WebView.
        /// </summary>
        private class VeltalixBenefitsWebviewClient : WebViewClientWithLoading
        {
            #region Constructors

            public VeltalixBenefitsWebviewClient(IntPtr pointer, JniHandleOwnership ownership) : base(pointer, ownership)
            {
            }

            public VeltalixBenefitsWebviewClient(IAsyncCommand<string> openBenefitsCommandAsync)
            {
                _openBenefitsCommandAsync = openBenefitsCommandAsync;
            }

            #endregion

            #region Const and readonly declarations

            /// <summary>
            /// Milliseconds after the last recorded Down or Up during which a navigation is treated
            /// as user-started.
            /// </summary>
            private const int TouchDownThreshold = 200;

            private IAsyncCommand<string> _openBenefitsCommandAsync;

            #endregion

            #region Properties

            /// <summary>
            /// UTC time written by the fragment's touch handler. Until the first touch it is
            /// DateTime.MinValue, which never falls inside the window.
            /// </summary>
            internal DateTime LastTouchGestureOnWebView { get; set; }

            #endregion

            #region Methods overriding

            public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest webResourceRequest)
            {
                // True when now is no more than 200 ms after the last touch. Example: a touch at t
                // and a check at t+120 ms gives true; a check at t+201 ms gives false.
                var lastTouchGestureOnWebView = LastTouchGestureOnWebView.AddMilliseconds(TouchDownThreshold) >=
                                                DateTime.UtcNow;
                if (webResourceRequest?.Url == null)
                {
                    return false;
                }

                // Either the request's own gesture flag or the touch window is enough. The URL
                // goes to the open command and true stops the WebView navigating; otherwise false
                // loads the link in place.
                if (webResourceRequest?.HasGesture == true || lastTouchGestureOnWebView)
                {
                    _openBenefitsCommandAsync?.ExecuteAsync(webResourceRequest.Url?.ToString())
                        .FireAndForgetSafeAsync();

                    return true;
                }

                return false;
            }

            /// <summary>
            /// Without a request object there is no gesture flag, so this overload relies on the
            /// touch window alone.
            /// </summary>
            [Obsolete("deprecated")]
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                var lastTouchGestureOnWebView = LastTouchGestureOnWebView.AddMilliseconds(TouchDownThreshold) >=
                                                DateTime.UtcNow;

                if (!lastTouchGestureOnWebView)
                {
                    return false;
                }

                _openBenefitsCommandAsync?.ExecuteAsync(url).FireAndForgetSafeAsync();

                return true;
            }

            protected override void Dispose(bool disposing)
            {
                // Releases the command reference before base disposal so the disposed client does
                // not keep it alive.
                _openBenefitsCommandAsync = null;

                base.Dispose(disposing);
            }

            #endregion
        }
        #endregion
    }
}
