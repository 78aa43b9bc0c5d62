/*
 * Shows the deletion warnings as a web page and keeps the delete button locked until an agreement
 * checkbox is ticked. The page URL and an optional Accept-Language value come from the view model
 * and are loaded on binding and whenever WarningsUrl changes. The fragment installs a reverse
 * command in the view model whose task is settled by web client events: a page finish completes
 * it, a load error faults it with a ServiceException, and a new request cancels the earlier one.
 * The keep and close buttons start the view model's cancel and confirm-deletion commands without
 * awaiting them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.UserProfile.DeleteAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.Events;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.UserProfile.DeleteAccount
{
	public class DeleteAccountWarningsFragment : FragmentBase<DeleteAccountViewModel>
	{
		/// <summary>
		/// Header name sent with the page request when the view model supplies accepted languages.
		/// </summary>
		const string AcceptLanguage = "Accept-Language";

		private AppCompatButton _closeAccountButton;
		private AppCompatButton _keepAccountButton;
		/// <summary>
		/// Pending result for the view model's load-reverse command; it is null when no load is
		/// being awaited.
		/// </summary>
		private TaskCompletionSource<object>? _tcs;
		private WebViewWithScrollRange? _warningsWebView;
		private WebViewClientWithLoading? _warningsWebViewClient;
		private CheckBox? _warningsAgreeCheckBox;
		private TextView? _warningsAgreeText;

		protected override int LayoutId => Resource.Layout.delete_account_warnings_fragment;

		#region Constructors

		public DeleteAccountWarningsFragment() : base()
		{
		}

		public DeleteAccountWarningsFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		#endregion

		#region Activity Cycle

		public override void OnCreate(Bundle? savedInstanceState)
		{
			// Set before base.OnCreate, so the flag is already in place when the base runs.
			IsMovingToModal = true;

			base.OnCreate(savedInstanceState);
		}

		#endregion

		#region Overrides

		protected override void FindControls(View view)
		{
			base.FindControls(view);

			_closeAccountButton = view?.FindViewById<AppCompatButton>(Resource.Id.delete_account_confirmation_close_account_button);
			_keepAccountButton = view?.FindViewById<AppCompatButton>(Resource.Id.delete_account_confirmation_keep_account_open_button);

			_warningsWebView = view?.FindViewById<WebViewWithScrollRange>(Resource.Id.delete_account_warnings_webview);

			_warningsAgreeCheckBox = view?.FindViewById<CheckBox>(Resource.Id.delete_account_warnings_agree_checkbox);
			_warningsAgreeText = view?.FindViewById<TextView>(Resource.Id.delete_account_warnings_agree_text);
		}

		protected override void SetupControls(View view)
		{
			base.SetupControls(view);

			if (_warningsAgreeText != null)
			{
				_warningsAgreeText.Text = Strings.Delete_Account_CheckBox_Text;
			}

			if (_closeAccountButton != null)
			{
				_closeAccountButton.Text = Strings.Delete_Account_Title;
				// Deletion stays disabled until the checkbox handler records agreement.
				_closeAccountButton.Enabled = false;
				_closeAccountButton.Focusable = true;
			}

			if (_keepAccountButton != null)
			{
				_keepAccountButton.Text = Strings.Delete_Account_Button_Keep_Account_Open;
			}

			if (_warningsWebView != null)
			{
				_warningsWebViewClient = new WebViewClientWithLoading();
				_warningsWebView.Settings.JavaScriptEnabled = true;
				_warningsWebView.SetWebViewClient(_warningsWebViewClient);
				_warningsWebView.EnableDarkMode(Context);
				_warningsWebView.ClearAll();
			}

			_warningsAgreeCheckBox?.SetButtonDrawable(Resource.Drawable.sds_ic_checkbox_action_square_outline_24);
		}

		protected override void OnViewModelPropertyChanged(string? propertyName)
		{
			base.OnViewModelPropertyChanged(propertyName);

			if (propertyName == nameof(DeleteAccountViewModel.WarningsUrl))
			{
				SetWarningsWebView();
			}
		}

		protected override void UpdateBindings()
		{
			base.UpdateBindings();

			SetWarningsWebView();
		}

		private void SetWarningsWebView()
		{
			if (ViewModel == null)
			{
				return;
			}

			// Headers are built only for a non-blank value. For example, AcceptedLanguages "en-US"
			// loads the URL with Accept-Language: en-US, while null or whitespace loads it with no
			// extra header.
			Dictionary<string, string?>? headers = null;

			if (!string.IsNullOrWhiteSpace(ViewModel.AcceptedLanguages))
			{
				headers = new Dictionary<string, string?> { { AcceptLanguage, ViewModel.AcceptedLanguages } };
			}

			// Nothing loads without a WebView or a URL. A WarningsUrl that arrives later is picked
			// up through the property-change path.
			if (_warningsWebView == null || string.IsNullOrEmpty(ViewModel.WarningsUrl))
			{
				return;
			}

			if (headers != null)
			{
				_warningsWebView.LoadUrl(ViewModel.WarningsUrl, headers);
			}
			else
			{
				_warningsWebView.LoadUrl(ViewModel.WarningsUrl);
			}
		}

		private void OnKeepAccountButtonClick(object? sender, EventArgs e)
		{
			ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync();
		}
		private void OnCloseAccountButtonClick(object? sender, EventArgs e)
		{
			// Deletion starts without being awaited, and any failure of the command is passed to
			// the view model's ErrorHandler.
			ViewModel?.ConfirmDeletionAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler); // Handle errors.
		}

		protected override void SubscribeToViewEvents()
		{
			base.SubscribeToViewEvents();

			if (_warningsAgreeCheckBox != null)
			{
				_warningsAgreeCheckBox.CheckedChange += WarningsAgreeCheckBoxOnCheckedChange;
			}

			if (_closeAccountButton != null)
			{
				_closeAccountButton.Click += OnCloseAccountButtonClick;
			}

			if (_keepAccountButton != null)
			{
				_keepAccountButton.Click += OnKeepAccountButtonClick;
			}

			if (_warningsWebViewClient != null)
			{
				_warningsWebViewClient.PageStarted += WarningsWebViewClientOnPageStarted;
				_warningsWebViewClient.PageFinished += WarningsWebViewClientOnPageFinished;
				// API 23 (M) and later raise ReceivedError with a WebResourceError, while older
				// versions raise ReceivedErrorBelowApi23. Both lead to
				// HandleWebViewClientReceivedError, and unsubscription repeats the same version
				// check so the matching event is detached.
				if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
				{
					_warningsWebViewClient.ReceivedError += WarningsWebViewClientOnReceivedError;
				}
				else
				{
					_warningsWebViewClient.ReceivedErrorBelowApi23 += WarningsWebViewClientOnReceivedErrorBelowApi23;
				}
			}
		}

		protected override void UnsubscribeFromViewEvents()
		{
			base.UnsubscribeFromViewEvents();

			if (_warningsAgreeCheckBox != null)
			{
				_warningsAgreeCheckBox.CheckedChange -= WarningsAgreeCheckBoxOnCheckedChange;
			}

			if (_closeAccountButton != null)
			{
				_closeAccountButton.Click -= OnCloseAccountButtonClick;
			}

			if (_keepAccountButton != null)
			{
				_keepAccountButton.Click -= OnKeepAccountButtonClick;
			}

			if (_warningsWebViewClient != null)
			{
				_warningsWebViewClient.PageStarted -= WarningsWebViewClientOnPageStarted;
				_warningsWebViewClient.PageFinished -= WarningsWebViewClientOnPageFinished;
				if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
				{
					_warningsWebViewClient.ReceivedError -= WarningsWebViewClientOnReceivedError;
				}
				else
				{
					_warningsWebViewClient.ReceivedErrorBelowApi23 -= WarningsWebViewClientOnReceivedErrorBelowApi23;
				}
			}
		}

		protected override void SubscribeToViewModelEvents()
		{
			base.SubscribeToViewModelEvents();

			if (ViewModel != null)
			{
				// Gives the view model a command built from ExecuteLoadReverseCommandAsync, so
				// view model code can await the web page load through it.
				ViewModel.LoadReverseAsyncCommand = Command.ReverseAsync(ExecuteLoadReverseCommandAsync);
			}
		}

		protected override void UnsubscribeFromViewModelEvents()
		{
			base.UnsubscribeFromViewModelEvents();

			if (ViewModel != null)
			{
				// Cleared so the view model holds no delegate into this fragment after
				// unsubscription.
				ViewModel.LoadReverseAsyncCommand = null;
			}
		}

		#endregion

		#region Helpers

		private void WarningsAgreeCheckBoxOnCheckedChange(object? sender, CompoundButton.CheckedChangeEventArgs e)
		{
			if (ViewModel == null)
			{
				return;
			}
			 
			// Flips the flag on each change event instead of reading the box's new checked state.
			// Starting from false, the first tick sets true and enables the delete button, and an
			// untick sets it back to false.
			ViewModel.HasAgreedTheTerms = !ViewModel.HasAgreedTheTerms;

			if (_closeAccountButton != null)
			{
				_closeAccountButton.Enabled = ViewModel.HasAgreedTheTerms;
				_closeAccountButton.Focusable = true;
			}

			if (_warningsAgreeCheckBox != null)
			{
				// Swaps the box drawable to the checked or the outline icon to match the flag.
				_warningsAgreeCheckBox.SetButtonDrawable(ViewModel.HasAgreedTheTerms ? Resource.Drawable.sds_ic_checkbox_action_ic_checkbox_action_check_square_24 : Resource.Drawable.sds_ic_checkbox_action_square_outline_24);
			}
		}

		private Task ExecuteLoadReverseCommandAsync()
		{
			// Any earlier load still waiting is canceled so its awaiter does not stay pending,
			// then a fresh source backs the new wait.
			_tcs?.TrySetCanceled();
			_tcs = null;

			_tcs = new TaskCompletionSource<object>();
			return _tcs.Task;
		}

		private void WarningsWebViewClientOnPageStarted(object? sender, EventArgs args)
		{
			// A page start only triggers the view model's load command. The reverse task is
			// settled later, by PageFinished or by the error handler.
			ViewModel?.LoadAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler); // Handle errors.
		}

		private void WarningsWebViewClientOnPageFinished(object? sender, EventArgs args)
		{
			// The Try variant does not throw if the task was already settled. Clearing the field
			// makes later finish or error events do nothing until a new load is requested.
			_tcs?.TrySetResult(null);
			_tcs = null;
		}

		private void WarningsWebViewClientOnReceivedError(object? sender, WebResourceError error)
		{
			HandleWebViewClientReceivedError(error.ErrorCode);
		}

		private void WarningsWebViewClientOnReceivedErrorBelowApi23(object? sender, ReceivedErrorBelowApi23EventArgs args)
		{
			HandleWebViewClientReceivedError(args.ErrorCode);
		}

		private void HandleWebViewClientReceivedError(ClientError errorCode)
		{
			ServiceErrorKind kind;

			// WebView client errors map to service error kinds: Timeout to Timeout, HostLookup or
			// Connect to Connectivity, and anything else to Unknown. For ClientError.Connect, the
			// awaiting task faults with a Connectivity ServiceException carrying the text
			// "Connect".
			if (errorCode == ClientError.Timeout)
			{
				kind = ServiceErrorKind.Timeout;
			}
			else if (errorCode == ClientError.HostLookup || errorCode == ClientError.Connect)
			{
				kind = ServiceErrorKind.Connectivity;
			}
			else
			{
				kind = ServiceErrorKind.Unknown;
			}

			_tcs?.TrySetException(new ServiceException(kind, errorCode.ToString()));
			_tcs = null;
		}

		#endregion

		/// <summary>
		/// Disposes the views and the web client and clears their fields. The pending source is
		/// dropped without being settled.
		/// </summary>
		public override void Cleanup()
		{
			base.Cleanup();

			_closeAccountButton?.Dispose();
			_closeAccountButton = null!;
			_keepAccountButton?.Dispose();
			_keepAccountButton = null!;
			_warningsWebView?.Dispose();
			_warningsWebView = null;
			_warningsWebViewClient?.Dispose();
			_warningsWebViewClient = null;
			_warningsAgreeCheckBox?.Dispose();
			_warningsAgreeCheckBox = null;
			_warningsAgreeText?.Dispose();
			_warningsAgreeText = null;

			_tcs = null;
		}
	}
}
