/*
 * Shows card usage content, an HTML string supplied by the view model, in a web view, on a screen
 * with a retry error view and a native image that can be shown instead. The view model receives a
 * load command backed by this activity: running it loads the HTML and returns a task. That task
 * completes when the web view client reports the page finished and faults with a ServiceException
 * when the client reports an error, so the view model can await rendering. The pending task lives
 * in _tcs, which the command, the web client callbacks and Cleanup all share. Visibility of the
 * web view and the image follows view model flags, both at bind time and on each property change.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.CardUsageInformation;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.Events;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.CardSettings.ActivateCard
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CardUsageInformationWebActivity : ActivityBaseWithRetry<CardUsageInformationWebViewModel>
    {
        private AppCompatImageButton? _backButton;
        private TextView? _titleTextView;
        /// <summary>
        /// Pending load task returned to the view model. ExecuteLoadReverseCommandAsync sets it,
        /// and the page-finished or error handler settles it and then clears it, so a later
        /// callback with no load in progress leaves it alone.
        /// </summary>
        private TaskCompletionSource<object?>? _tcs;
        private WebView? _cardUsageInformationWebView;
        private WebViewClientWithLoading? _cardUsageInformationWebViewClient;
        private ImageView? _cardUsageInformationImageView;

        protected override int LayoutId { get; } = 2131558516;
        protected override int? ErrorViewId { get; } = Resource.Id.error_view_retry;
        protected override int? LoaderAnimationId { get; } = 2131362223;

        public CardUsageInformationWebActivity()
        {
        }

        public CardUsageInformationWebActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            // The back button and title are looked up inside the toolbar. If the toolbar is not
            // found, both stay null and the null checks in the later steps skip them.
            if (FindViewById<AndroidX.AppCompat.Widget.Toolbar>(2131361949) is { } toolbar)
            {
                _backButton = toolbar.FindViewById<AppCompatImageButton>(2131361880);
                _titleTextView = toolbar.FindViewById<TextView>(2131362504);
            }

            _cardUsageInformationWebView = FindViewById<WebView>(2131361950);
            _cardUsageInformationImageView = FindViewById<ImageView>(2131361948);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView is not null)
            {
                _titleTextView.Text = Strings.Card_Usage_Information;
            }

            if (_cardUsageInformationWebView is not null)
            {
                // JavaScript is enabled because the page-finished handler injects a javascript:
                // URL to set the body text colour.
                _cardUsageInformationWebViewClient = new WebViewClientWithLoading();
                _cardUsageInformationWebView.Settings.JavaScriptEnabled = true;
                _cardUsageInformationWebView.SetWebViewClient(_cardUsageInformationWebViewClient);
                // Keeps the platform's user agent and appends a fixed token, giving "<default
                // agent> EComponentMobile".
                _cardUsageInformationWebView.Settings.UserAgentString = $"{_cardUsageInformationWebView.Settings.UserAgentString} EComponentMobile";
                _cardUsageInformationWebView.SetBackgroundColor(ColorHelper.GetColorFromResourceId(_cardUsageInformationWebView.Context!, 2131100682));

                WebViewHelper.ClearAll(_cardUsageInformationWebView);
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Applies the current flags once at bind time; later changes arrive through
            // OnViewModelPropertyChanged.
            SetWebViewVisibility(ViewModel?.IsWebViewVisible);
            SetImageViewVisibility(ViewModel?.ShouldDisplayNativeImage);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton is not null)
            {
                _backButton.Click += OnBackButtonTouchUpInside;
            }

            if (_cardUsageInformationWebViewClient is not null)
            {
                _cardUsageInformationWebViewClient.PageFinished += CardUsageInformationWebViewClientOnPageFinished;
                // Only one of the two error events is attached, chosen by API level (23 and up
                // uses the WebResourceError event). UnsubscribeFromViewEvents uses the same test,
                // so the same handler is the one removed.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _cardUsageInformationWebViewClient.ReceivedError += CardUsageInformationWebViewClientOnReceivedError;
                }
                else
                {
                    _cardUsageInformationWebViewClient.ReceivedErrorBelowApi23 += CardUsageInformationWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_backButton is not null)
            {
                _backButton.Click -= OnBackButtonTouchUpInside;
            }

            if (_cardUsageInformationWebViewClient is not null)
            {
                _cardUsageInformationWebViewClient.PageFinished -= CardUsageInformationWebViewClientOnPageFinished;
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _cardUsageInformationWebViewClient.ReceivedError -= CardUsageInformationWebViewClientOnReceivedError;
                }
                else
                {
                    _cardUsageInformationWebViewClient.ReceivedErrorBelowApi23 -= CardUsageInformationWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel is not null)
            {
                // The view model holds a command that calls back into this activity. It is set to
                // null on unsubscribe, so the view model keeps no path back to the activity
                // afterwards.
                ViewModel.LoadReverseAsyncCommand = Command.ReverseAsync(ExecuteLoadReverseCommandAsync);
            }
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            if (ViewModel is not null)
            {
                ViewModel.LoadReverseAsyncCommand = null;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(CardUsageInformationWebViewModel.IsWebViewVisible):
                    SetWebViewVisibility(ViewModel?.IsWebViewVisible);
                    break;

                case nameof(CardUsageInformationWebViewModel.ShouldDisplayNativeImage):
                    SetImageViewVisibility(ViewModel?.ShouldDisplayNativeImage);
                    break;
            }
        }

        private void SetImageViewVisibility(bool? shouldDisplayNativeImage)
        {
            // A null or false flag hides the image with Gone, which removes it from layout.
            _cardUsageInformationImageView!.Visibility = shouldDisplayNativeImage is true
                ? ViewStates.Visible
                : ViewStates.Gone;
        }

        private void SetWebViewVisibility(bool? isVisible)
        {
            if (_cardUsageInformationWebView is not null)
            {
                // Hidden uses Invisible rather than Gone, so the web view keeps its layout space;
                // a null flag counts as hidden.
                _cardUsageInformationWebView.Visibility = isVisible is true
                    ? ViewStates.Visible
                    : ViewStates.Invisible;
            }
        }

        private void LoadActivateCardWebView()
        {
            // Switches the background to a different colour resource from the one set in
            // SetupControls, just before content is loaded.
            _cardUsageInformationWebView!.SetBackgroundColor(ColorHelper.GetColorFromResourceId(_cardUsageInformationWebView!.Context!, 2131100692));
            // The HTML string is passed as data with a text/html MIME type and utf-8 encoding, not
            // as a URL.
            _cardUsageInformationWebView!.LoadData(ViewModel?.CardInformationData!, "text/html", "utf-8");
        }

        private Task ExecuteLoadReverseCommandAsync()
        {
            // Order matters: any earlier pending task is cancelled first so its awaiter is
            // released, then the load starts, then a fresh task is created and returned for the
            // new load.
            _tcs?.TrySetCanceled();

            LoadActivateCardWebView();

            _tcs = new TaskCompletionSource<object?>();

            return _tcs.Task;
        }

        private void CardUsageInformationWebViewClientOnPageFinished(object? sender, EventArgs args)
        {
            // Keeps only the night bits of the UI mode. For example, NightYes selects the
            // white-text script, while NightNo or undefined keep black.
            var uiMode = Resources!.Configuration!.UiMode & Android.Content.Res.UiMode.NightMask;
            var jsscript = "javascript:document.body.style.setProperty(\"color\", \"black\");";
            if (uiMode == Android.Content.Res.UiMode.NightYes)
            {
                jsscript = "javascript:document.body.style.setProperty(\"color\", \"white\");";
            }

            // A javascript: URL runs the script in the loaded page instead of navigating. The
            // pending task is resolved right after, without waiting for the script.
            _cardUsageInformationWebView!.LoadUrl(jsscript);
            _tcs?.TrySetResult(null);
            _tcs = null;
        }

        private void CardUsageInformationWebViewClientOnReceivedError(object? sender, WebResourceError error)
        {
            HandleWebViewClientReceivedError(error.ErrorCode);
        }

        private void CardUsageInformationWebViewClientOnReceivedErrorBelowApi23(object? sender, ReceivedErrorBelowApi23EventArgs args)
        {
            HandleWebViewClientReceivedError(args.ErrorCode);
        }

        private void HandleWebViewClientReceivedError(ClientError errorCode)
        {
            // Maps the client error to a service error kind: Timeout gives RequestTimeoutError,
            // HostLookup or Connect give ConnectionError, and any other code gives
            // UnknownServerError. The code's name becomes the message.
            var exception = errorCode switch
            {
                ClientError.Timeout => new ServiceException(ServiceErrorKind.RequestTimeoutError, errorCode.ToString()),
                ClientError.HostLookup or ClientError.Connect => new ServiceException(ServiceErrorKind.ConnectionError, errorCode.ToString()),
                _ => new ServiceException(ServiceErrorKind.UnknownServerError, errorCode.ToString())
            };

            // Faulting the task passes the exception to the awaiting view model. Clearing _tcs
            // means a PageFinished that follows the failed load finds no pending task.
            _tcs?.TrySetException(exception);
            _tcs = null;
        }

        private void OnBackButtonTouchUpInside(object? sender, EventArgs e)
        {
            // The click handler does not await the back command; failures go to the view model's
            // error handler.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.BackAsyncCommand?.ExecuteAsync(), ViewModel?.ErrorHandler);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new CardSettingsParameterReader(intent);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            return new CardSettingsParameterWriter(intent);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _backButton?.Dispose();
            _backButton = null;

            _titleTextView = null;

            // Cancels any load still pending so its awaiter is not left waiting once the activity
            // is torn down.
            _tcs?.TrySetCanceled();
            _tcs = null;

            _cardUsageInformationWebView?.Dispose();
            _cardUsageInformationWebView = null;

            _cardUsageInformationWebViewClient?.Dispose();
            _cardUsageInformationWebViewClient = null;

            _cardUsageInformationImageView?.Dispose();
            _cardUsageInformationImageView = null;
        }
    }
}
