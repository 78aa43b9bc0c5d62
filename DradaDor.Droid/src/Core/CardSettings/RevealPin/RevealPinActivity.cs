/*
 * Shows the reveal PIN page by loading a URL from the view model into a web view, once at bind
 * time and again whenever RevealPinUrl changes. Each page start runs the view model's load command
 * without awaiting it. The view model also receives a command whose task, held in _tcs, completes
 * on the next page finish or faults with a ServiceException on a web client error. Navigation to
 * IntroductivePageActivity uses its own parameter writer, and every other destination uses the
 * card settings writer.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.RevealPin;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.Events;
using DradaDor.Droid.Core.IntroductivePage;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.CardSettings.RevealPin
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class RevealPinActivity : ActivityBase<RevealPinViewModel>
    {
        private AppCompatImageButton? _cancelButton;
        private TextView? _titleTextView;
        /// <summary>
        /// Pending task for the view model. Here the command that creates it does not start a load,
        /// so whichever page finishes or fails next settles it.
        /// </summary>
        private TaskCompletionSource<object?>? _tcs;
        private WebView? _revealPinWebView;
        private WebViewClientWithLoading? _revealPinWebViewClient;

        protected override int LayoutId { get; } = 2131558640;
        protected override int? LoaderAnimationId { get; } = 2131362223;

        public RevealPinActivity()
        {
        }

        public RevealPinActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            // The cancel button and title come from inside the toolbar and stay null if the
            // toolbar is not found; later steps check for that.
            if (FindViewById<AndroidX.AppCompat.Widget.Toolbar>(2131362431) is { } toolbar)
            {
                _cancelButton = toolbar.FindViewById<AppCompatImageButton>(2131361910);
                _titleTextView = toolbar.FindViewById<TextView>(2131362504);
            }

            _revealPinWebView = FindViewById<WebView>(2131362432);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView is not null)
            {
                _titleTextView.Text = Strings.Reveal_PIN;
            }

            if (_revealPinWebView is not null)
            {
                _revealPinWebViewClient = new WebViewClientWithLoading();
                _revealPinWebView.Settings.JavaScriptEnabled = true;
                _revealPinWebView.SetWebViewClient(_revealPinWebViewClient);
                // Appends a fixed token to the platform's user agent, giving "<default agent>
                // EComponentMobile".
                _revealPinWebView.Settings.UserAgentString = $"{_revealPinWebView.Settings.UserAgentString} EComponentMobile";

                // Dark mode is configured before the web view is cleared and before any URL is
                // loaded.
                WebViewHelper.EnableDarkMode(_revealPinWebView, this);
                WebViewHelper.ClearAll(_revealPinWebView);
            }
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new CardSettingsParameterReader(intent);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Picks the writer by target type. IntroductivePageActivity gets
            // IntroductivePageParameterWriter, and any other activity gets
            // CardSettingsParameterWriter.
            return activity == typeof(IntroductivePageActivity)
                ? new IntroductivePageParameterWriter(intent)
                : new CardSettingsParameterWriter(intent);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_cancelButton is not null)
            {
                _cancelButton.Click += OnCancelButtonTouchUpInside;
            }

            if (_revealPinWebViewClient is not null)
            {
                _revealPinWebViewClient.PageStarted += RevealPinWebViewClientOnPageStarted;
                _revealPinWebViewClient.PageFinished += RevealPinWebViewClientOnPageFinished;
                
                // Exactly one error event is attached, chosen by API level.
                // UnsubscribeFromViewEvents repeats the same test so the matching handler is
                // removed.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _revealPinWebViewClient.ReceivedError += RevealPinWebViewClientOnReceivedError;
                }
                else
                {
                    _revealPinWebViewClient.ReceivedErrorBelowApi23 += RevealPinWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_cancelButton is not null)
            {
                _cancelButton.Click -= OnCancelButtonTouchUpInside;
            }

            if (_revealPinWebViewClient is not null)
            {
                _revealPinWebViewClient.PageStarted -= RevealPinWebViewClientOnPageStarted;
                _revealPinWebViewClient.PageFinished -= RevealPinWebViewClientOnPageFinished;

                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _revealPinWebViewClient.ReceivedError -= RevealPinWebViewClientOnReceivedError;
                }
                else
                {
                    _revealPinWebViewClient.ReceivedErrorBelowApi23 -= RevealPinWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            // The view model calls back into this activity through this command, and the reference
            // is set to null again on unsubscribe.
            ViewModel.LoadReverseAsyncCommand = Command.ReverseAsync(ExecuteLoadReverseCommandAsync);
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            ViewModel.LoadReverseAsyncCommand = null;
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(RevealPinViewModel.RevealPinUrl):
                    SetRevealPinWebView();
                    break;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Loads whatever URL the view model already holds at bind time; later changes come
            // through OnViewModelPropertyChanged.
            SetRevealPinWebView();
        }

        private void SetRevealPinWebView()
        {
            if (ViewModel is null)
            {
                return;
            }

            // A null or empty URL leaves the web view unchanged. Each call with a non-empty URL
            // loads it again, even if it matches the page already shown.
            if (_revealPinWebView is not null
                && !string.IsNullOrEmpty(ViewModel.RevealPinUrl))
            {
                _revealPinWebView.LoadUrl(ViewModel.RevealPinUrl);
            }
        }

        private Task ExecuteLoadReverseCommandAsync()
        {
            // Cancels an earlier pending task so its awaiter is released before a new one replaces
            // it.
            _tcs?.TrySetCanceled();

            _tcs = new TaskCompletionSource<object?>();

            return _tcs.Task;
        }

        private void RevealPinWebViewClientOnPageStarted(object? sender, EventArgs args)
        {
            // Runs on every page start; the view model's error handler receives any failure of the
            // load command.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.LoadAsyncCommand?.ExecuteAsync(), ViewModel?.ErrorHandler);
        }

        private void RevealPinWebViewClientOnPageFinished(object? sender, EventArgs args)
        {
            // Resolves the awaiting command when a page finishes and clears the field, so a later
            // finish with nothing pending does nothing.
            _tcs?.TrySetResult(null);
            _tcs = null;
        }

        private void RevealPinWebViewClientOnReceivedError(object? sender, WebResourceError error)
        {
            HandleWebViewClientReceivedError(error.ErrorCode);
        }

        private void RevealPinWebViewClientOnReceivedErrorBelowApi23(object? sender, ReceivedErrorBelowApi23EventArgs args)
        {
            HandleWebViewClientReceivedError(args.ErrorCode);
        }

        private void HandleWebViewClientReceivedError(ClientError errorCode)
        {
            // Timeout maps to RequestTimeoutError, HostLookup or Connect map to ConnectionError,
            // and any other code maps to UnknownServerError. The code's name is used as the
            // message.
            var exception = errorCode switch
            {
                ClientError.Timeout => new ServiceException(ServiceErrorKind.RequestTimeoutError, errorCode.ToString()),
                ClientError.HostLookup or ClientError.Connect => new ServiceException(ServiceErrorKind.ConnectionError, errorCode.ToString()),
                _ => new ServiceException(ServiceErrorKind.UnknownServerError, errorCode.ToString())
            };

            // Faults the pending task with the mapped exception and clears it, so a following
            // PageFinished does not also try to settle it.
            _tcs?.TrySetException(exception);
            _tcs = null;
        }

        private void OnCancelButtonTouchUpInside(object? sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CancelAsyncCommand?.ExecuteAsync(), ViewModel?.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _cancelButton?.Dispose();
            _cancelButton = null;

            _titleTextView = null;

            _tcs = null;

            _revealPinWebView?.Dispose();
            _revealPinWebView = null;

            _revealPinWebViewClient?.Dispose();
            _revealPinWebViewClient = null;
        }
    }
}
