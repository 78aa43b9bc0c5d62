/*
 * Terms-and-conditions step: loads the view model's URL into a WebView and lets the user confirm
 * only after scrolling to the bottom. The view model gets a LoadReverseAsyncCommand built from
 * ExecuteLoadReverseCommandAsync, whose task is held in _tcs. The WebView client's events settle
 * that task: PageFinished completes it, and a received error faults it with a ServiceException.
 * PageStarted runs the view model's LoadAsyncCommand. On API 23 and up the standard ScrollChange
 * and ReceivedError events are used; below that, the controls' BelowApi23 events. Subscribe and
 * unsubscribe choose the same branch.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Webkit;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.Events;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using CommonServiceErrorKind = DradaDor.Base.Services.ErrorManagement.Exceptions.ServiceErrorKind;

namespace DradaDor.Droid.Core.CreateAccount
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class TermsAndConditionsActivity : WizardStepActivityBase<TermsAndConditionsViewModel>
    {
        /// <summary>
        /// Pending page-load task handed out through LoadReverseAsyncCommand; null when none is
        /// pending. Every path that settles it sets it back to null, so a later event can't settle
        /// an old task.
        /// </summary>
        private TaskCompletionSource<object> _tcs;
        private WebViewWithScrollRange _termsAndConditionsWebView;
        private WebViewClientWithLoading _termsAndConditionsWebViewClient;

        protected override int? LoaderAnimationId => Resource.Id.terms_and_conditions_loader_lottieView;

        protected override int LayoutId => Resource.Layout.create_account_terms_and_conditions;

        public TermsAndConditionsActivity()
        {
        }

        public TermsAndConditionsActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _termsAndConditionsWebView = FindViewById<WebViewWithScrollRange>(Resource.Id.termsAndConditions_webView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_termsAndConditionsWebView != null)
            {
                _termsAndConditionsWebViewClient = new WebViewClientWithLoading();
                // Scripts run on the loaded page. The custom client raises the load and error
                // events this class listens to.
                _termsAndConditionsWebView.Settings.JavaScriptEnabled = true;
                _termsAndConditionsWebView.SetWebViewClient(_termsAndConditionsWebViewClient);
                WebViewHelper.EnableDarkMode(_termsAndConditionsWebView, this);
                // Clearing happens here, before any LoadUrl, since loading starts only from
                // UpdateBindings or a URL change.
                WebViewHelper.ClearAll(_termsAndConditionsWebView);
            }

            if (ContinueButton != null)
            {
                // ContinueButton comes from the base wizard step; only its text is set here.
                ContinueButton.Text = Strings.Create_Account_Accept_Terms_And_Conditions_Button_Text;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_termsAndConditionsWebView != null)
            {
                // View.ScrollChange exists from API 23. Older devices use the control's own event,
                // and UnsubscribeFromViewEvents checks the same version so it removes the same
                // handler.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _termsAndConditionsWebView.ScrollChange += TermsAndConditionsWebViewOnScrollChange;
                }
                else
                {
                    _termsAndConditionsWebView.ScrollChangeBelowApi23 += TermsAndConditionsWebViewOnScrollChange;
                }
            }

            if (_termsAndConditionsWebViewClient != null)
            {
                _termsAndConditionsWebViewClient.PageStarted += TermsAndConditionsWebViewClientOnPageStarted;
                _termsAndConditionsWebViewClient.PageFinished += TermsAndConditionsWebViewClientOnPageFinished;

                // The same version split applies to the client's error event, since the two error
                // events deliver different argument types.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _termsAndConditionsWebViewClient.ReceivedError += TermsAndConditionsWebViewClientOnReceivedError;
                }
                else
                {
                    _termsAndConditionsWebViewClient.ReceivedErrorBelowApi23 += TermsAndConditionsWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_termsAndConditionsWebView != null)
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _termsAndConditionsWebView.ScrollChange -= TermsAndConditionsWebViewOnScrollChange;
                }
                else
                {
                    _termsAndConditionsWebView.ScrollChangeBelowApi23 -= TermsAndConditionsWebViewOnScrollChange;
                }
            }

            if (_termsAndConditionsWebViewClient != null)
            {
                _termsAndConditionsWebViewClient.PageStarted -= TermsAndConditionsWebViewClientOnPageStarted;
                _termsAndConditionsWebViewClient.PageFinished -= TermsAndConditionsWebViewClientOnPageFinished;

                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _termsAndConditionsWebViewClient.ReceivedError -= TermsAndConditionsWebViewClientOnReceivedError;
                }
                else
                {
                    _termsAndConditionsWebViewClient.ReceivedErrorBelowApi23 -= TermsAndConditionsWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel != null)
            {
                // Set on subscribe and cleared on unsubscribe, so the view model holds this
                // activity's callback only while subscribed.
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

            // Only a URL change reloads the page; other properties are ignored here.
            if (propertyName != nameof(ViewModel.TermsAndConditionsUrl))
            {
                return;
            }
            SetTermsAndConditionsWebView();
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            SetTermsAndConditionsWebView();
        }

        private void SetTermsAndConditionsWebView()
        {
            if (ViewModel == null)
            {
                return;
            }

            // A null or empty URL leaves the WebView as it is.
            if (_termsAndConditionsWebView != null && !string.IsNullOrEmpty(ViewModel.TermsAndConditionsUrl))
            {
                _termsAndConditionsWebView.LoadUrl(ViewModel.TermsAndConditionsUrl);
            }
        }

        private void TermsAndConditionsWebViewOnScrollChange(object sender, View.ScrollChangeEventArgs e)
        {
            TermsAndConditionsWebViewOnScrollChange();
        }

        private void TermsAndConditionsWebViewOnScrollChange()
        {
            // Scroll events are ignored while the page is loading, so a scroll during loading
            // can't enable confirmation.
            if (_termsAndConditionsWebViewClient is {IsLoading: true})
            {
                return;
            }

            if (_termsAndConditionsWebView == null)
            {
                return;
            }

            // The bottom is reached when the scroll offset plus the visible height covers the
            // content height scaled by ScaleY. For example, a range of 3000 at ScaleY 1 gives
            // 3000. With a height of 800, ScrollY 2200 gives 3000 ≥ 3000 and sets CanConfirm,
            // while ScrollY 2100 gives 2900 and leaves it. Nothing here sets it back to false.
            var scaledContentHeight = (int)(_termsAndConditionsWebView.VerticalScrollRange * _termsAndConditionsWebView.ScaleY);
            var webViewMeasuredHeight = _termsAndConditionsWebView.MeasuredHeight;

            if (_termsAndConditionsWebView.ScrollY + webViewMeasuredHeight >= scaledContentHeight)
            {
                if (ViewModel != null)
                {
                    ViewModel.CanConfirm = true;
                }
            }
        }

        private Task ExecuteLoadReverseCommandAsync()
        {
            // Cancels any still-pending task before creating a new one, so only the latest load is
            // awaited. An earlier awaiter sees cancellation.
            _tcs?.TrySetCanceled();
            _tcs = null;
            _tcs = new TaskCompletionSource<object>();

            return _tcs.Task;
        }

        private void TermsAndConditionsWebViewClientOnPageStarted(object sender,
            EventArgs args)
        {
            // Each page start runs the view model's load command without awaiting it, with errors
            // passed to ErrorHandler.
            ViewModel?.LoadAsyncCommand?.ExecuteAsync()
                      .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void TermsAndConditionsWebViewClientOnPageFinished(object sender, EventArgs args)
        {
            // Completes the pending task with a null result. When nothing is pending, the finish
            // is ignored.
            _tcs?.TrySetResult(null);
            _tcs = null;
        }

        private void TermsAndConditionsWebViewClientOnReceivedError(object sender, WebResourceError error)
        {
            HandleWebViewClientReceivedError(error.ErrorCode);
        }

        private void TermsAndConditionsWebViewClientOnReceivedErrorBelowApi23(object sender,
            ReceivedErrorBelowApi23EventArgs args)
        {
            HandleWebViewClientReceivedError(args.ErrorCode);
        }

        private void HandleWebViewClientReceivedError(ClientError errorCode)
        {
            // Timeout maps to Server, Connect and HostLookup map to NoConnectivity, and any other
            // code maps to Device. For example, ClientError.FailedSslHandshake becomes Device.
            var serviceErrorKind = errorCode switch
            {
                ClientError.Timeout => CommonServiceErrorKind.Server,
                ClientError.Connect
                    or ClientError.HostLookup
                        => CommonServiceErrorKind.NoConnectivity,

                _ => CommonServiceErrorKind.Device
            };

            // The error code's name becomes the exception message. With no pending task, the
            // mapped error is dropped.
            _tcs?.TrySetException(new ServiceException(serviceErrorKind, errorCode.ToString()));
            _tcs = null;
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Drops the pending task reference, then disposes the WebView and its client after
            // base cleanup.
            _tcs = null;

            _termsAndConditionsWebView?.Dispose();
            _termsAndConditionsWebView = null;

            _termsAndConditionsWebViewClient?.Dispose();
            _termsAndConditionsWebViewClient = null;
        }
    }
}
