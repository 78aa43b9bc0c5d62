/*
 * Shows the page at the view model's Url in a WebView with JavaScript turned on, and tells the
 * view model how loading goes. The nested client catches link navigations that follow a user touch
 * and passes their URL to the view model's open command, so the WebView does not follow them. The
 * fragment gives the view model a load-reverse command whose task lives in the shared _tcs field.
 * Page-finished completes that task, a WebView error faults it with a ServiceException, and a new
 * request or cleanup cancels it. The page loads again when Url changes, when bindings update and
 * when the fragment resumes.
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
using DradaDor.Core.Modules.Outlets;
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
    public class OutletsMainPageCoreFragment : FragmentBase<OutletsViewModel>
    {
        #region Private and protected members

        private WebView _webView;
        private TextView _title;
        private OutletsWebviewClient _outletsWebViewClient;
        /// <summary>
        /// Pending page-load signal created by ExecuteLoadReverseCommandAsync. Page-finished, error
        /// and cleanup each settle it and then null it, so later events do nothing until a new
        /// request creates another.
        /// </summary>
        private TaskCompletionSource<bool> _tcs;

        #endregion

        #region Properties

        protected override int LayoutId => Resource.Layout.fragment_core_outlets;
        protected override int? LoaderAnimationId => Resource.Id.lav_incoming_devices_loader;

        #endregion

        #region Constructors

        public OutletsMainPageCoreFragment()
        {
        }

        protected OutletsMainPageCoreFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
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

            _title = view.FindViewById<TextView>(Resource.Id.tv_core_outlets_title);

            _webView = view.FindViewById<WebView>(Resource.Id.wv_core_outlets);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_title != null)
            {
                _title.Text = Strings.Outlets_Title;
            }

            if (_webView?.Settings == null)
            {
                return;
            }

            // The client captures the open command now. If ViewModel is null the client holds
            // null, yet intercepted links still return true, so the WebView stays on its page.
            _outletsWebViewClient = new OutletsWebviewClient(ViewModel?.OpenAsyncCommand);

            _webView.Settings.JavaScriptEnabled = true;

            _webView.SetWebViewClient(_outletsWebViewClient);
            WebViewHelper.ClearAll(_webView);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_outletsWebViewClient == null)
            {
                return;
            }

            _outletsWebViewClient.PageStarted += OnPageStarted;
            _outletsWebViewClient.PageFinished += OnPageFinished;

            // Only one error event is wired, chosen by API level: 23 (M) and above use
            // ReceivedError with a WebResourceError, older levels the legacy event.
            // UnsubscribeFromViewEvents makes the same test, so it removes the handler added here.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                _outletsWebViewClient.ReceivedError += OnErrorReceived;
            }
            else
            {
                _outletsWebViewClient.ReceivedErrorBelowApi23 += OnErrorReceivedBelow23;
            }

            if (_webView == null)
            {
                return;
            }

            _webView.Touch += WebViewOnTouch;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_outletsWebViewClient == null)
            {
                return;
            }

            _outletsWebViewClient.PageStarted -= OnPageStarted;
            _outletsWebViewClient.PageFinished -= OnPageFinished;

            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                _outletsWebViewClient.ReceivedError -= OnErrorReceived;
            }
            else
            {
                _outletsWebViewClient.ReceivedErrorBelowApi23 -= OnErrorReceivedBelow23;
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

            // The view model gets a command that wraps ExecuteLoadReverseCommandAsync, so awaiting
            // it waits on this fragment's page load.
            ViewModel.LoadReverseAsyncCommand = Command.ReverseAsync(ExecuteLoadReverseCommandAsync);
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            if (ViewModel == null)
            {
                return;
            }

            // Clearing the command stops the view model from keeping a command that points back at
            // this fragment.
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
            // Completes the waiting task with true and drops it, so a second page-finished has no
            // effect.
            _tcs?.TrySetResult(true);
            _tcs = null;
        }

        private void OnPageStarted(object sender, EventArgs e)
        {
            var loadCommand = ViewModel?.LoadAsyncCommand;

            // The null-conditional skips the whole chain, including reading
            // ViewModel.ErrorHandler, when there is no load command. So ViewModel cannot be null
            // by the time ErrorHandler is read.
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
                // Both Down and Up refresh the timestamp, so the 200 ms window is measured from
                // the release of a tap. Moves leave it unchanged.
                case MotionEventActions.Down:
                case MotionEventActions.Up:
                    if (_outletsWebViewClient == null)
                    {
                        return;
                    }

                    _outletsWebViewClient.LastTouchGestureOnWebView = DateTime.UtcNow;
                    break;
            }

            // The touch is left unconsumed so the WebView still scrolls and taps links; this
            // handler only records timing.
            e.Handled = false;
        }

        private Task ExecuteLoadReverseCommandAsync()
        {
            // A new request cancels any task still waiting, so only the latest caller is settled
            // by the next page-finished or error.
            _tcs?.TrySetCanceled();
            _tcs = new TaskCompletionSource<bool>();

            return _tcs.Task;
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(OutletsViewModel.Url))
            {
                SetupOutletsWebView();
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetupOutletsWebView();
        }

        private void SetupOutletsWebView()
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
            // Timeout keeps its kind, and Connect and HostLookup both become NoConnection. Any
            // other client error becomes Default, and the enum name, such as "HostLookup", becomes
            // the exception message.
            var serviceError = errorCode switch
            {
                ClientError.Timeout => ServiceErrorKind.Timeout,
                ClientError.Connect => ServiceErrorKind.NoConnection,
                ClientError.HostLookup => ServiceErrorKind.NoConnection,
                _ => ServiceErrorKind.Default,
            };

            // Faults the waiting task and drops it, so a later page-finished cannot turn the
            // failure into success.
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
            // After the stop, about:blank replaces the shown page while the fragment is hidden.
            // OnResume loads ViewModel.Url again.
            _webView?.LoadUrl("about:blank");
        }

        public override void OnResume()
        {
            base.OnResume();
            SetupOutletsWebView();
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // The client's Dispose also drops its open command.
            _outletsWebViewClient?.Dispose();
            _outletsWebViewClient = null;

            _webView?.Dispose();
            _title = null;
            _webView = null;

            // Cancelling here keeps callers awaiting the load-reverse task from waiting on a page
            // that will not finish.
            _tcs?.TrySetCanceled();
            _tcs = null;
        }

        #endregion

        #region Inner class

        /// <summary>
        /// Decides for each navigation whether the WebView loads it or the URL goes to the open
        /// command. It uses the fragment-stamped touch time and, where present, the request's
        /// gesture flag.
        /// </summary>
        private class OutletsWebviewClient : WebViewClientWithLoading
        {
            #region Constructors

            public OutletsWebviewClient(IntPtr pointer, JniHandleOwnership ownership) : base(pointer, ownership)
            {
            }

            public OutletsWebviewClient(IAsyncCommand<string> openOutletsCommandAsync)
            {
                _openOutletsCommandAsync = openOutletsCommandAsync;
            }

            #endregion

            #region Const and readonly declarations

            /// <summary>
            /// Window, in milliseconds after the last Down or Up, in which a navigation counts as
            /// started by the user.
            /// </summary>
            private const int TouchDownThreshold = 200;

            private IAsyncCommand<string> _openOutletsCommandAsync;

            #endregion

            #region Properties

            /// <summary>
            /// Stamped in UTC by the fragment's touch handler. The default DateTime.MinValue plus
            /// 200 ms is always in the past, so no navigation is taken as touched before the first
            /// touch.
            /// </summary>
            internal DateTime LastTouchGestureOnWebView { get; set; }

            #endregion

            #region Methods overriding

            public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest webResourceRequest)
            {
                // Example: a touch at 12:00:00.000 gives a deadline of .200. A request at .150 is
                // inside it (true); one at .250 is not (false).
                var lastTouchGestureOnWebView = LastTouchGestureOnWebView.AddMilliseconds(TouchDownThreshold) >=
                                                DateTime.UtcNow;
                if (webResourceRequest?.Url == null)
                {
                    return false;
                }

                // A gesture flag or a recent touch sends the URL to the open command and returns
                // true, which keeps the WebView from navigating. Otherwise false lets the WebView
                // load the link itself.
                if (webResourceRequest?.HasGesture == true || lastTouchGestureOnWebView)
                {
                    _openOutletsCommandAsync?.ExecuteAsync(webResourceRequest.Url?.ToString())
                        .FireAndForgetSafeAsync();

                    return true;
                }

                return false;
            }

            /// <summary>
            /// This string-URL overload has no gesture flag, so only the touch window decides.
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

                _openOutletsCommandAsync?.ExecuteAsync(url).FireAndForgetSafeAsync();

                return true;
            }

            protected override void Dispose(bool disposing)
            {
                // Drops the command reference before base disposal so the client no longer holds
                // the view model's command.
                _openOutletsCommandAsync = null;

                base.Dispose(disposing);
            }

            #endregion
        }

        #endregion
    }
}
