/*
 * Shows the change-PIN page in a WebView and reports the result of each page load back to the view
 * model. The activity installs a reverse async command on the view model. When the view model runs
 * it, the activity loads ChangePinUrl and returns a task. That task completes when the page
 * finishes, or faults with a ServiceException on a load error. The pending task lives in _tcs,
 * which links the load request to the WebViewClient callbacks. A new load cancels any load still
 * pending. The WebView's visibility follows IsWebViewVisible.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.ChangePin;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;
using DradaDor.Droid.Controls.Events;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using System;
using System.Threading.Tasks;
using Android.OS;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.CardSettings.ChangePin
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ChangePinWebActivity : ActivityBaseWithRetry<ChangePinWebViewModel>
    {
        private AppCompatImageButton _backButton;
        private TextView _titleTextView;
        /// <summary>
        /// The pending load task. Each one is completed, faulted or canceled, and the field is then
        /// set to null so later callbacks do nothing.
        /// </summary>
        private TaskCompletionSource<object> _tcs;
        private WebView _changePinWebView;
        private WebViewClientWithLoading _changePinWebViewClient;

        protected override int LayoutId => Resource.Layout.change_pin_web_layout;
        protected override int? ErrorViewId => Resource.Id.container_base_error;
        protected override int? LoaderAnimationId => Resource.Id.container_base_loader;

        public ChangePinWebActivity()
        {

        }

        public ChangePinWebActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<Toolbar>(Resource.Id.change_pin_web_toolbar);
            if (toolbar != null)
            {
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.toolbar_back_button);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title_text);
            }

            _changePinWebView = FindViewById<WebView>(Resource.Id.change_pin_web);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Change_PIN;
            }

            if (_changePinWebView != null)
            {
                // The client is kept in a field because its PageFinished and error events are what
                // end the pending load task.
                _changePinWebViewClient = new WebViewClientWithLoading();
                _changePinWebView.Settings.JavaScriptEnabled = true;
                _changePinWebView.SetWebViewClient(_changePinWebViewClient);
                // Appends a suffix to the default user agent instead of replacing it, so the
                // server receives the usual string plus this marker.
                _changePinWebView.Settings.UserAgentString += " EComponentMobile";
                WebViewHelper.EnableDarkMode(_changePinWebView, this);
                WebViewHelper.ClearAll(_changePinWebView);
            }
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new CardSettingsParameterReader(intent);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            return new CardSettingsParameterWriter(intent);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton != null)
            {
                _backButton.Click += OnBackButtonTouchUpInside;
            }

            if (_changePinWebViewClient != null)
            {
                _changePinWebViewClient.PageFinished += ChangePinWebViewClientOnPageFinished;
                // API 23 and later report load errors through ReceivedError with a
                // WebResourceError. Older versions use the separate ReceivedErrorBelowApi23 event,
                // and UnsubscribeFromViewEvents repeats the same check to detach the matching
                // event.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _changePinWebViewClient.ReceivedError += ChangePinWebViewClientOnReceivedError;
                }
                else
                {
                    _changePinWebViewClient.ReceivedErrorBelowApi23 += ChangePinWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_backButton != null)
            {
                _backButton.Click -= OnBackButtonTouchUpInside;
            }

            if (_changePinWebViewClient != null)
            {
                _changePinWebViewClient.PageFinished -= ChangePinWebViewClientOnPageFinished;
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _changePinWebViewClient.ReceivedError -= ChangePinWebViewClientOnReceivedError;
                }
                else
                {
                    _changePinWebViewClient.ReceivedErrorBelowApi23 -= ChangePinWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            // The view model gets its load command from the activity. Running it loads the page
            // here, and the command's task ends with that load. Setting it to null on unsubscribe
            // leaves the view model with no delegate into this activity.
            ViewModel.LoadReverseAsyncCommand = DradaDor.Base.Commands.Command.ReverseAsync(ExecuteLoadReverseCommandAsync);
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            ViewModel.LoadReverseAsyncCommand = null;
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(ChangePinWebViewModel.IsWebViewVisible))
            {
                SetWebViewVisibility();
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetWebViewVisibility();
        }

        private void LoadChangePinWebView()
        {
            _changePinWebView.LoadUrl(ViewModel.ChangePinUrl);
        }

        private void SetWebViewVisibility()
        {
            // Invisible, rather than Gone, keeps the WebView laid out while it is hidden.
            _changePinWebView.Visibility = ViewModel.IsWebViewVisible ? ViewStates.Visible : ViewStates.Invisible;
        }

        /// <summary>
        /// Cancels any earlier pending load so its awaiter ends, starts loading ChangePinUrl, then
        /// returns a fresh task. The next PageFinished or error callback completes that task.
        /// </summary>
        private Task ExecuteLoadReverseCommandAsync()
        {
            _tcs?.TrySetCanceled();
            LoadChangePinWebView();

            _tcs = new TaskCompletionSource<object>();
            return _tcs.Task;
        }

        /// <summary>
        /// Completes the pending load with null and clears it. A later PageFinished, such as for
        /// another page loaded in the same view, then has no effect.
        /// </summary>
        private void ChangePinWebViewClientOnPageFinished(object sender, EventArgs args)
        {
            _tcs?.TrySetResult(null);
            _tcs = null;
        }

        private void ChangePinWebViewClientOnReceivedError(object sender, WebResourceError error)
        {
            HandleWebViewClientReceivedError(error.ErrorCode);
        }

        private void ChangePinWebViewClientOnReceivedErrorBelowApi23(object sender, ReceivedErrorBelowApi23EventArgs args)
        {
            HandleWebViewClientReceivedError(args.ErrorCode);
        }

        private void HandleWebViewClientReceivedError(ClientError errorCode)
        {
            // Maps WebView client errors to service error kinds. Timeout becomes Timeout, Connect
            // or HostLookup become NoConnection, and every other code becomes InternalError. For
            // ClientError.HostLookup, the exception gets kind NoConnection and the message
            // "HostLookup".
            ServiceErrorKind kind = errorCode switch
            {
                ClientError.Timeout => ServiceErrorKind.Timeout,
                ClientError.Connect or ClientError.HostLookup => ServiceErrorKind.NoConnection,
                _ => ServiceErrorKind.InternalError,
            };

            // An error that arrives when no load is pending is ignored, and so is a PageFinished
            // that follows the error.
            _tcs?.TrySetException(new ServiceException(kind, errorCode.ToString()));
            _tcs = null;
        }

        private void OnBackButtonTouchUpInside(object sender, EventArgs e)
        {
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _changePinWebViewClient?.Dispose();
            _changePinWebViewClient = null;

            _backButton = null;
            _changePinWebView = null;
            _titleTextView = null;

            // Cancels a load still pending, so its awaiter ends instead of waiting on callbacks
            // this activity no longer reports.
            _tcs?.TrySetCanceled();
            _tcs = null;
        }
    }
}
