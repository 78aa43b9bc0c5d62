/*
 * Shows a card activation web page in a WebView and exposes its page load to the view model as an
 * awaitable task. SubscribeToViewModelEvents gives the view model a command built from
 * ExecuteLoadReverseCommandAsync. Each run loads ActivateCardUrl and returns the task of a fresh
 * TaskCompletionSource kept in _tcs. The WebView client's PageFinished event completes that task,
 * and its error events fault it with a ServiceException, so only one load is tracked at a time.
 * IsWebViewVisible on the view model drives the WebView's visibility, and Cleanup cancels any load
 * still pending.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Webkit;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Modules.CardSettings.ActivateCard;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.Events;
using DradaDor.Droid.Helpers;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Core.CardSettings.ActivateCard
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ActivateCardWebActivity : ActivityBaseWithRetry<ActivateCardWebViewModel>
    {
        #region Controls

        private AppCompatImageButton _cancelButton;
        private Android.Widget.TextView _titleTextView;

        /// <summary>
        /// The load currently awaited. It is null when nothing is pending, so page or error events
        /// arriving after the task is settled do nothing.
        /// </summary>
        private TaskCompletionSource<object> _tcs;

        #endregion


        #region View overrides

        protected override int LayoutId => Resource.Layout.fragment_activate_card;

        /// <summary>
        /// Gets the id of the error view.
        /// </summary>
        protected override int? ErrorViewId => Resource.Id.viewRetryError;

        /// <summary>
        /// Gets the id of the loader animation.
        /// </summary>
        protected override int? LoaderAnimationId => Resource.Id.revealCardInfoLoaderAnimation;

        #endregion


        #region Controls

        private WebView _activateCardWebView;
        private WebViewClientWithLoading _activateCardWebViewClient;

        #endregion


        #region Constructors

        public ActivateCardWebActivity()
        { }

        public ActivateCardWebActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        { }

        #endregion


        #region Override methods

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbarActivateCard);

            // The toolbar may be absent from the layout. Then the cancel button and title stay
            // null, and every later use skips them.
            if (toolbar != null)
            {
                _cancelButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.backButton);
                _titleTextView = toolbar.FindViewById<Android.Widget.TextView>(Resource.Id.titleLabelTextView);
            }

            _activateCardWebView = FindViewById<WebView>(Resource.Id.activateVariableMoneyCardWebView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Activate_My_Card;
            }

            if (_activateCardWebView != null)
            {
                _activateCardWebViewClient = new WebViewClientWithLoading();

                // Script runs in loaded pages. The client is attached before any LoadUrl call so
                // that every load reports through it.
                _activateCardWebView.Settings.JavaScriptEnabled = true;
                _activateCardWebView.SetWebViewClient(_activateCardWebViewClient);

                // Appends a marker to the WebView's default user agent, so each request from this
                // view carries it.
                _activateCardWebView.Settings.UserAgentString += " EComponentMobile";
                WebViewHelper.EnableDarkMode(_activateCardWebView, this);
                WebViewHelper.ClearAll(_activateCardWebView);
            }
        }

        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
        {
            return new CardSettingsParameterReader(intent);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Android.Content.Intent intent)
        {
            return new CardSettingsParameterWriter(intent);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_cancelButton != null)
            {
                _cancelButton.Click += OnCancelButtonTouchUpInside;
            }

            if (_activateCardWebViewClient != null)
            {
                _activateCardWebViewClient.PageFinished += ActivateCardWebViewClientOnPageFinished;

                // One error event is picked by API level. M is API 23, so newer devices raise
                // ReceivedError and older ones ReceivedErrorBelowApi23. UnsubscribeFromViewEvents
                // repeats the same check so that the handler removed matches the one added.
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
                {
                    _activateCardWebViewClient.ReceivedError += ActivateCardWebViewClientOnReceivedError;
                }
                else
                {
                    _activateCardWebViewClient.ReceivedErrorBelowApi23 += ActivateCardWebViewClientOnReceivedErrorBelowApi23;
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

            if (_activateCardWebViewClient != null)
            {
                _activateCardWebViewClient.PageFinished -= ActivateCardWebViewClientOnPageFinished;

                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
                {
                    _activateCardWebViewClient.ReceivedError -= ActivateCardWebViewClientOnReceivedError;
                }
                else
                {
                    _activateCardWebViewClient.ReceivedErrorBelowApi23 -= ActivateCardWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel != null)
            {
                // Whoever executes this command awaits the task from
                // ExecuteLoadReverseCommandAsync. It is set back to null on unsubscribe so the
                // view model no longer points at this activity's method.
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

            if (propertyName == nameof(ViewModel.IsWebViewVisible))
            {
                SetWebViewVisibility();
            }
        }

        /// <summary>
        /// Applies the current IsWebViewVisible value once, because OnViewModelPropertyChanged only
        /// reacts to later changes.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetWebViewVisibility();
        }

        #endregion


        #region Methods

        private void LoadActivateCardWebView()
        {
            _activateCardWebView.LoadUrl(ViewModel.ActivateCardUrl);
        }

        private void SetWebViewVisibility()
        {
            _activateCardWebView.Visibility = ViewModel.IsWebViewVisible
            ? Android.Views.ViewStates.Visible
            : Android.Views.ViewStates.Invisible;
        }

        /// <summary>
        /// Cancels any earlier pending task so its awaiter does not wait forever. It then starts
        /// the load and returns a new task that stays pending until PageFinished or an error
        /// handler settles it.
        /// </summary>
        private Task ExecuteLoadReverseCommandAsync()
        {
            _tcs?.TrySetCanceled();

            LoadActivateCardWebView();

            _tcs = new TaskCompletionSource<object>();

            return _tcs.Task;
        }

        #endregion

        #region  Event Handling

        /// <summary>
        /// Completes the pending task with a null result and drops it. TrySetResult does not throw
        /// on an already settled task, and clearing _tcs makes later PageFinished events a no-op.
        /// </summary>
        private void ActivateCardWebViewClientOnPageFinished(object sender, EventArgs args)
        {
            _tcs?.TrySetResult(null);
            _tcs = null;
        }

        private void ActivateCardWebViewClientOnReceivedError(object sender, WebResourceError error)
        {
            HandleWebViewClientReceivedError(error.ErrorCode);
        }

        private void ActivateCardWebViewClientOnReceivedErrorBelowApi23(object sender, ReceivedErrorBelowApi23EventArgs args)
        {
            HandleWebViewClientReceivedError(args.ErrorCode);
        }

        /// <summary>
        /// Timeout maps to ServiceErrorKind.Timeout, and Connect or HostLookup map to Connection.
        /// Anything else, e.g. ClientError.BadUrl, maps to Other with the enum name "BadUrl" as
        /// message. Clearing _tcs afterwards keeps a later PageFinished from reporting success.
        /// </summary>
        private void HandleWebViewClientReceivedError(ClientError errorCode)
        {
            var errorKind = errorCode == ClientError.Timeout
            ? ServiceErrorKind.Timeout
            : errorCode == ClientError.Connect || errorCode == ClientError.HostLookup
            ? ServiceErrorKind.Connection
            : ServiceErrorKind.Other;

            _tcs?.TrySetException(new ServiceException(errorKind, errorCode.ToString()));
            _tcs = null;
        }

        private void OnCancelButtonTouchUpInside(object sender, EventArgs e) 
        {
            // Runs the cancel command without awaiting it and passes the view model's ErrorHandler
            // to FireAndForgetSafeAsync. The whole chain is skipped when the view model or command
            // is null.
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        #endregion


        protected override void Cleanup()
        {
            base.Cleanup();

            if (_cancelButton != null)
            {
                _cancelButton.Dispose();
                _cancelButton = null;
            }

            if (_activateCardWebView != null)
            {
                _activateCardWebView.Dispose();
                _activateCardWebView = null;
            }

            if (_activateCardWebViewClient != null)
            {
                _activateCardWebViewClient.Dispose();
                _activateCardWebViewClient = null;
            }

            _titleTextView = null;

            // Cancels a load still pending, so an awaiting command does not hang on a torn-down
            // activity.
            _tcs?.TrySetCanceled();
            _tcs = null;
        }

    }
}
