/*
 * Shows a web page from the view model's MaterializationUrl and lets the view model start the load
 * and await its outcome. The view model's LoadReverseAsyncCommand is set to
 * ExecuteLoadReverseCommandAsync, which calls LoadUrl and returns a task backed by a
 * TaskCompletionSource. The web client's page-finished and error events then complete or fault
 * that task, and a newer load or Cleanup cancels it. Web error codes are turned into
 * ServiceException kinds. IsWebViewVisible toggles the web view, and the cancel button runs the
 * view model's CancelAsyncCommand.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.Materialization;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using Azure = DradaDor.Droid.Controls.Events;
using DradaDor.Localization;
using Resource = DradaDor.Droid.Resource;
using Debug = System.Diagnostics.Debug;
using WebViewClientWithLoading = DradaDor.Droid.Controls.WebViewClientWithLoading;

namespace DradaDor.Droid.Core.CardSettings
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class MaterializationWebActivity 
        : ActivityBaseWithRetry<MaterializationWebViewModel>
    {
        private AppCompatImageButton? _cancelButton;
        private TextView? _titleTextView;
        /// <summary>
        /// Holds the pending load, or null when nothing is pending. Every completion path resets it
        /// to null.
        /// </summary>
        private TaskCompletionSource<object?>? _tcs;
        
        private WebView? _materializationWebView;
        private WebViewClientWithLoading? _materializationWebViewClient;

        protected override int LayoutId => Resource.Layout.activity_payment_card_materialization_web_view;
        protected override int? ErrorViewId => Resource.Id.ErrorConnection;
        protected override int? LoaderAnimationId => Resource.Id.Animation;

        public MaterializationWebActivity()
        {
        }

        public MaterializationWebActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        //Binding
        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.Toolbar);
            if (toolbar is not null)
            {
                _cancelButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.ToolBarCancelButtonImageButton);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.CenteredTextView);
            }

            _materializationWebView = FindViewById<WebView>(Resource.Id.payment_card_materialization_web_view);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            
            if (_titleTextView != null)
            {
                _titleTextView.Text = DradaDor.Localization.Strings.Ask_For_Plastic_Card;
            }
            
            if (_materializationWebView != null)
            {
                // If the layout has no web view, the client stays null and no page events are ever
                // wired.
                _materializationWebViewClient = new WebViewClientWithLoading();
                _materializationWebView.Settings.JavaScriptEnabled = true;
                _materializationWebView.SetWebViewClient(_materializationWebViewClient);
                // Appends to the web view's existing agent string, so the default agent is kept.
                _materializationWebView.Settings.UserAgentString += " EComponentMobile";
                WebViewHelper.EnableDarkMode(_materializationWebView, this);
                WebViewHelper.ClearAll(_materializationWebView);
            }
        }

        //Parameters
        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Reads the extras that CardSettingsActivity writes with CardParameterWriter.
            return new CardParameterReader(intent);
        }
        
        //Bindings Events
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_cancelButton is not null)
            {
                _cancelButton.Click += OnCancelButtonTouchUpInside;
            }

            if (_materializationWebViewClient is not null)
            {
                _materializationWebViewClient.PageFinished += MaterializationWebViewClientOnPageFinished;
                // The error event carrying a WebResourceError exists only from API 23 (M). Older
                // devices use the separate event.
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
                {
                    _materializationWebViewClient.ReceivedError += MaterializationWebViewClientOnReceivedError;
                }
                else
                {
                    _materializationWebViewClient.ReceivedErrorBelowApi23 += MaterializationWebViewClientOnReceivedErrorBelowApi23;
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

            if (_materializationWebViewClient is not null)
            {
                _materializationWebViewClient.PageFinished -= MaterializationWebViewClientOnPageFinished;
                // Uses the same version check as SubscribeToViewEvents, so the handler removed is
                // the one that was attached.
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
                {
                    _materializationWebViewClient.ReceivedError -= MaterializationWebViewClientOnReceivedError;
                }
                else
                {
                    _materializationWebViewClient.ReceivedErrorBelowApi23 -= MaterializationWebViewClientOnReceivedErrorBelowApi23;
                }
            }
        }
        
        //Binding ViewModel events
        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel is not null)
            {
                // This command is called by the view model into the view. The view model invokes
                // it to make the page load and then awaits the page outcome.
                ViewModel.LoadReverseAsyncCommand = Command.ReverseAsync(executeAsync: ExecuteLoadReverseCommandAsync);
            }
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();
            
            if (ViewModel is not null)
            {
                // Clearing the command drops the delegate, so the view model no longer references
                // this activity.
                ViewModel.LoadReverseAsyncCommand = null;
            }
        }
        
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (ViewModel is null)
            {
                return;
            }
            
            if (propertyName == nameof(MaterializationWebViewModel.IsWebViewVisible))
            {
                SetWebViewVisibility();
            }
        }
        
        //UpdateBinding
        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            this.SetWebViewVisibility();
        }
        
        //Private Methods
        private void LoadMaterializationWebView()
        {
            _materializationWebView?.LoadUrl(ViewModel?.MaterializationUrl);
        }
        
        private void SetWebViewVisibility()
        {
            if (ViewModel is null || _materializationWebView is null)
            {
                return;
            }
            // Invisible hides the web view but keeps its layout space, unlike Gone.
            _materializationWebView.Visibility = ViewModel.IsWebViewVisible ? ViewStates.Visible : ViewStates.Invisible;
        }
        
        private Task ExecuteLoadReverseCommandAsync()
        {
            // A load that is still pending is canceled first, so its awaiter ends instead of
            // waiting on a load that was superseded.
            _tcs?.TrySetCanceled();
            this.LoadMaterializationWebView();
            // The new source is created after LoadUrl. The page callbacks that arrive afterwards
            // complete it.
            _tcs = new TaskCompletionSource<object?>();
            return _tcs.Task;
        }
        
        private void MaterializationWebViewClientOnPageFinished(object? sender, EventArgs args)
        {
            // The result is null because awaiters only need completion. Clearing the field means a
            // later callback finds nothing to complete.
            _tcs?.TrySetResult(null);
            _tcs = null;
        }

        private void MaterializationWebViewClientOnReceivedError(object? sender, WebResourceError? error)
        {
            if (error != null)
            {
                this.HandleWebViewClientReceivedError(error.ErrorCode); 
            }
            else
            {
                // With no error object, -1 is passed. It matches none of the named cases, so it
                // takes the default Unknown kind.
                this.HandleWebViewClientReceivedError(unchecked((ClientError)(-1))); 
            }
        }

        private void MaterializationWebViewClientOnReceivedErrorBelowApi23(object? sender, Azure.ReceivedErrorBelowApi23EventArgs? args)
        {
            if (args != null)
            {
                this.HandleWebViewClientReceivedError(args.ErrorCode);
            }
            else
            {
                this.HandleWebViewClientReceivedError(unchecked((ClientError)(-1)));
            }
        }
        
        /// <summary>
        /// Maps the error code to a ServiceException kind. Timeout becomes
        /// RemoteServiceNotAvailable, Connect and HostLookup become NoInternet, and anything else
        /// becomes Unknown. The code's name is used as the message.
        /// </summary>
        private void HandleWebViewClientReceivedError(ClientError errorCode)
        {
            switch (errorCode)
            {
                case ClientError.Timeout:
                {
                    _tcs?.TrySetException(new ServiceException(ServiceErrorKind.RemoteServiceNotAvailable, errorCode.ToString()));
                    break;
                }
                case ClientError.Connect:
                case ClientError.HostLookup:
                {
                    _tcs?.TrySetException(new ServiceException(ServiceErrorKind.NoInternet, errorCode.ToString()));
                    break;
                }
                default:
                {
                    _tcs?.TrySetException(new ServiceException(ServiceErrorKind.Unknown, errorCode.ToString()));
                    break;
                }
            } 
            // Clearing the field after faulting means a later page-finished event for the same
            // load cannot complete the task.
            _tcs = null;
        }

        private void OnCancelButtonTouchUpInside(object? sender, EventArgs e)
        {
            // The cancel command runs fire-and-forget, and its errors go to the view model's
            // ErrorHandler. The null-conditional chain skips the whole call if there is no view
            // model or no command.
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }
        
        protected override void Cleanup()
        {
            base.Cleanup();

            if (_cancelButton != null)
            {
                _cancelButton.Dispose();
                _cancelButton = null;
            }

            if (_materializationWebView != null)
            {
                _materializationWebView.Dispose();
                _materializationWebView = null;
            }

            if (_materializationWebViewClient != null)
            {
                _materializationWebViewClient.Dispose();
                _materializationWebViewClient = null;
            }

            _titleTextView = null;
            // Any load still being awaited is canceled, so the view model's command ends as
            // canceled instead of never finishing.
            _tcs?.TrySetCanceled();
            _tcs = null;
        }
    }
}
