/*
 * Shows a card replacement web page in a WebView and lets the view model await the page load as a
 * Task. While view model events are subscribed, the activity sets
 * ViewModel.LoadReverseAsyncCommand, built with Command.ReverseAsync over
 * ExecuteLoadReverseCommandAsync. Each run loads ViewModel.Uri and returns a task from a
 * TaskCompletionSource. That task completes on PageFinished and faults with a ServiceException on
 * a client error. It is cancelled when another load starts or when Cleanup runs. WebView
 * visibility follows IsWebViewVisible, and the cancel button runs CancelAsyncCommand.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Webkit;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.ReplaceCard;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.Events;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.CardSettings.ReplaceCard
{
    [Activity(ScreenOrientation =ScreenOrientation.Portrait)]
    public class ReplaceCardWebActivity : ActivityBaseWithRetry<ReplaceCardWebViewModel>
    {
        private AppCompatImageButton _cancelButton;
        private Android.Widget.TextView _titleTextView;
        /// <summary>
        /// The pending load, if any. Only one is held at a time, and the field is null when nothing
        /// is waiting.
        /// </summary>
        private TaskCompletionSource<object> _tcs;
        
        private WebView _replaceCardWebView;
        /// <summary>
        /// Raises the PageFinished and error events that settle the pending load task.
        /// </summary>
        private WebViewClientWithLoading _replaceCardWebViewClient;

        protected override int LayoutId => Resource.Layout.activity_replace_card_web;
        protected override int? ErrorViewId => Resource.Id.replace_card_error_view;
        protected override int? LoaderAnimationId => Resource.Id.replace_card_loader_animation;

        public ReplaceCardWebActivity()
        {
        }

        public ReplaceCardWebActivity(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            if (FindViewById<Toolbar>(Resource.Id.replace_card_web_toolbar) is { } toolbar)
            {
                _cancelButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.titleBarCancelButton);
                _titleTextView = toolbar.FindViewById<Android.Widget.TextView>(Resource.Id.titleBarTitleTextView);
            }

            // Found outside the toolbar, directly from the activity layout.
            _replaceCardWebView = FindViewById<WebView>(Resource.Id.replace_card_web_containter_displayWebView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Card_Replacement;
            }

            if (_replaceCardWebView != null)
            {
                // The client is created only when the WebView exists, so the event wiring below
                // checks the client for null.
                _replaceCardWebViewClient = new WebViewClientWithLoading();
                _replaceCardWebView.Settings.JavaScriptEnabled = true;
                _replaceCardWebView.SetWebViewClient(_replaceCardWebViewClient);
                // Appends a token to the WebView's existing user agent string and keeps the
                // default value in front of it.
                _replaceCardWebView.Settings.UserAgentString += " EComponentMobile";
                _replaceCardWebView.EnableDarkMode(this);
                _replaceCardWebView.ClearAll();
            }
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent) => new CardSettingsParameterReader(intent);

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_cancelButton != null)
            {
                _cancelButton.Click += OnCancelButtonTouchUpInside;
            }

            if (_replaceCardWebViewClient != null)
            {
                _replaceCardWebViewClient.PageFinished += ReplaceCardWebViewClientOnPageFinished;
                
                // M is API 23. The same check appears in UnsubscribeFromViewEvents, so the handler
                // removed is always the one that was added.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _replaceCardWebViewClient.ReceivedError += ReplaceCardWebViewClientOnReceivedError;
                }
                else
                {
                    _replaceCardWebViewClient.ReceivedErrorBelowApi23 += ReplaceCardWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_cancelButton != null)
            {
                _cancelButton.Click -= OnCancelButtonTouchUpInside;
            }

            if (_replaceCardWebViewClient != null)
            {
                _replaceCardWebViewClient.PageFinished -= ReplaceCardWebViewClientOnPageFinished;
                
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _replaceCardWebViewClient.ReceivedError -= ReplaceCardWebViewClientOnReceivedError;
                }
                else
                {
                    _replaceCardWebViewClient.ReceivedErrorBelowApi23 -= ReplaceCardWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }

        /// <summary>
        /// The view supplies the view model's load command, so loading can be awaited from view
        /// model code while the WebView stays in the activity.
        /// </summary>
        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();
            if (ViewModel != null)
            {
                ViewModel.LoadReverseAsyncCommand = Command.ReverseAsync(ExecuteLoadReverseCommandAsync);
            }
        }

        /// <summary>
        /// Setting the command to null leaves the view model with no delegate into this activity
        /// after it unsubscribes.
        /// </summary>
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

            if (ViewModel == null)
            {
                return;
            }

            if (propertyName == nameof(ViewModel.IsWebViewVisible))
            {
                SetWebViewVisibility();
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetWebViewVisibility();
        }

        private void LoadReplaceCardWebView()
        {
            _replaceCardWebView.LoadUrl(ViewModel.Uri);
        }

        private void SetWebViewVisibility()
        {
            if (ViewModel == null)
            {
                return;
            }

            // Invisible keeps the WebView's layout space, whereas Gone would collapse it.
            _replaceCardWebView.Visibility = ViewModel.IsWebViewVisible ? ViewStates.Visible : ViewStates.Invisible;
        }

        /// <summary>
        /// Any earlier pending load is cancelled first. LoadUrl returns before the page loads, so
        /// the new source exists by the time PageFinished or an error arrives. For example, two
        /// loads in a row leave the first task cancelled and the second awaiting its page.
        /// </summary>
        private Task ExecuteLoadReverseCommandAsync()
        {
            _tcs?.TrySetCanceled();
            LoadReplaceCardWebView();
            _tcs = new TaskCompletionSource<object>();
            return _tcs.Task;
        }

        /// <summary>
        /// Clearing the field makes later callbacks for the same page do nothing. This includes
        /// PageFinished arriving after an error has already faulted the task.
        /// </summary>
        private void ReplaceCardWebViewClientOnPageFinished(object sender, EventArgs args)
        {
            _tcs?.TrySetResult(null);
            _tcs = null;
        }

        private void ReplaceCardWebViewClientOnReceivedError(object sender, WebResourceError error)
        {
            HandleWebViewClientReceivedError(error.ErrorCode);
        }

        private void ReplaceCardWebViewClientOnReceivedErrorBelowApi23(object sender, ReceivedErrorBelowApi23EventArgs args)
        {
            HandleWebViewClientReceivedError(args.ErrorCode);
        }

        /// <summary>
        /// Maps WebView client errors to service error kinds. Timeout becomes NetworkUnavailable,
        /// Connect or HostLookup becomes RemoteHostUnreachable, and any other code, such as BadUrl,
        /// becomes Unknown. The error code's name is used as the exception message.
        /// </summary>
        private void HandleWebViewClientReceivedError(ClientError errorCode)
        {
            var serviceError = errorCode == ClientError.Timeout
                ? ServiceErrorKind.NetworkUnavailable
                : (errorCode == ClientError.Connect || errorCode == ClientError.HostLookup)
                    ? ServiceErrorKind.RemoteHostUnreachable
                    : ServiceErrorKind.Unknown;
            _tcs?.TrySetException(new ServiceException(serviceError, errorCode.ToString()));
            _tcs = null;
        }

        private void OnCancelButtonTouchUpInside(object sender, EventArgs e)
        {
            // When ViewModel or CancelAsyncCommand is null, the chain short-circuits and nothing
            // runs.
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// The pending load is cancelled last, so anything awaiting the load command finishes as
        /// cancelled instead of waiting indefinitely.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            
            if (_cancelButton != null)
            {
                _cancelButton.Dispose();
                _cancelButton = null;
            }
            
            if (_replaceCardWebView != null)
            {
                _replaceCardWebView.Dispose();
                _replaceCardWebView = null;
            }
            
            if (_replaceCardWebViewClient != null)
            {
                _replaceCardWebViewClient.Dispose();
                _replaceCardWebViewClient = null;
            }

            _titleTextView = null;

            _tcs?.TrySetCanceled();
            _tcs = null;
        }
    }
}
