/*
 * Loads the card details page at RevealCardInfoUri into a WebView and exposes the load to the view
 * model as an awaitable task. The view model receives a command built from
 * ExecuteLoadReverseCommandAsync. Each run cancels the prior pending task, calls LoadUrl and
 * returns a new task stored in _tcs. PageFinished completes the task, and the client error events
 * fault it with a ServiceException. After either, _tcs is cleared, so only one load is tracked.
 * IsWebViewVisible on the view model controls whether the WebView shows.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Webkit;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Modules.CardSettings.RevealCardInfo;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.Events;
using DradaDor.Droid.Helpers;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Core.CardSettings.RevealCardInfo
{
	[Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class RevealCardInfoActivity : ActivityBaseWithRetry<RevealCardInfoViewModel>
	{
		#region Controls

		private AppCompatImageButton _cancelButton;
		private Android.Widget.TextView _titleTextView;

		/// <summary>
		/// Null whenever no load is awaited. The page and error handlers null-check it, so events
		/// after the task is settled do nothing.
		/// </summary>
		private TaskCompletionSource<object> _tcs;

		#endregion


		#region View overrides

		protected override int LayoutId => Resource.Layout.fragment_reveal_card_info;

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

		private WebView _revealCardInfoWebView;
		private WebViewClientWithLoading _revealCardInfoWebViewClient;

		#endregion


		#region Constructors

		public RevealCardInfoActivity()
		{ }

		public RevealCardInfoActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
		{ }

		#endregion


		#region Override methods

		protected override void FindControls()
		{
			base.FindControls();

			// A missing toolbar leaves the cancel button and title null, and their handlers and
			// text are skipped.
			var toolbar = FindViewById<Toolbar>(Resource.Id.toolbarCore);

			if (toolbar != null)
			{
				_cancelButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.backButton);
				_titleTextView = toolbar.FindViewById<Android.Widget.TextView>(Resource.Id.titleLabelTextView);
			}

			_revealCardInfoWebView = FindViewById<WebView>(Resource.Id.webViewWithProgress_WebView);
		}

		protected override void SetupControls()
		{
			base.SetupControls();

			if (_titleTextView != null)
			{
				_titleTextView.Text = Strings.View_Card_Info_Title;
			}

			if (_revealCardInfoWebView != null)
			{
				_revealCardInfoWebViewClient = new WebViewClientWithLoading();

				// The client is set before the first LoadUrl so that page and error events reach
				// the handlers wired in SubscribeToViewEvents.
				_revealCardInfoWebView.Settings.JavaScriptEnabled = true;
				_revealCardInfoWebView.SetWebViewClient(_revealCardInfoWebViewClient);

				// Appends a marker to the default user agent so requests from this WebView carry
				// it.
				_revealCardInfoWebView.Settings.UserAgentString += " EComponentMobile";
				WebViewHelper.EnableDarkMode(_revealCardInfoWebView, this);
				WebViewHelper.ClearAll(_revealCardInfoWebView);
			}
		}

		protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
		{
			return new CardSettingsParameterReader(intent);
		}

		protected override void SubscribeToViewEvents()
		{
			base.SubscribeToViewEvents();

			if (_cancelButton != null)
			{
				_cancelButton.Click += OnCancelButtonTouchUpInside;
			}

			if (_revealCardInfoWebViewClient != null)
			{
				_revealCardInfoWebViewClient.PageFinished += ActivateCardWebViewClientOnPageFinished;

				// API 23 (M) and newer raise ReceivedError, while older versions raise
				// ReceivedErrorBelowApi23. Unsubscribing repeats this check so the handler removed
				// matches the one added.
				if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
				{
					_revealCardInfoWebViewClient.ReceivedError += ActivateCardWebViewClientOnReceivedError;
				}
				else
				{
					_revealCardInfoWebViewClient.ReceivedErrorBelowApi23 += ActivateCardWebViewClientOnReceivedErrorBelowApi23;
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

			if (_revealCardInfoWebViewClient != null)
			{
				_revealCardInfoWebViewClient.PageFinished -= ActivateCardWebViewClientOnPageFinished;

				if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
				{
					_revealCardInfoWebViewClient.ReceivedError -= ActivateCardWebViewClientOnReceivedError;
				}
				else
				{
					_revealCardInfoWebViewClient.ReceivedErrorBelowApi23 -= ActivateCardWebViewClientOnReceivedErrorBelowApi23;
				}
			}
		}

		protected override void SubscribeToViewModelEvents()
		{
			base.SubscribeToViewModelEvents();

			if (ViewModel != null)
			{
				// Handing this command to the view model lets it start the load and await the
				// page. It is set back to null on unsubscribe.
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

			// Property changes can arrive with no view model set. Returning early avoids reading
			// IsWebViewVisible on null.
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

			// Syncs the WebView with the current IsWebViewVisible value, because the property
			// handler only reacts to later changes.
			SetWebViewVisibility();
		}

		#endregion


		#region Methods

		private void LoadActivateCardWebView()
		{
			_revealCardInfoWebView.LoadUrl(ViewModel.RevealCardInfoUri);
		}

		private void SetWebViewVisibility()
		{
			if (ViewModel == null)
			{
				return;
			}

			_revealCardInfoWebView.Visibility = ViewModel.IsWebViewVisible
			? Android.Views.ViewStates.Visible
			: Android.Views.ViewStates.Invisible;
		}

		/// <summary>
		/// Settles any older pending task as cancelled and loads the page. It then returns a fresh
		/// task that stays pending until PageFinished or an error handler settles it.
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
		/// Timeout becomes ServiceErrorKind.Timeout, and Connect or HostLookup become Connection.
		/// Anything else becomes Other; e.g. ClientError.Authentication faults the task with kind
		/// Other and message "Authentication". Clearing _tcs keeps a later PageFinished from
		/// reporting success.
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
			ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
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

			if (_revealCardInfoWebView != null)
			{
				_revealCardInfoWebView.Dispose();
				_revealCardInfoWebView = null;
			}

			if (_revealCardInfoWebViewClient != null)
			{
				_revealCardInfoWebViewClient.Dispose();
				_revealCardInfoWebViewClient = null;
			}

			_titleTextView = null;

			// Cancels a load still pending, so whatever awaits the command does not wait on a
			// torn-down activity.
			_tcs?.TrySetCanceled();
			_tcs = null;			

		}

     }

}
