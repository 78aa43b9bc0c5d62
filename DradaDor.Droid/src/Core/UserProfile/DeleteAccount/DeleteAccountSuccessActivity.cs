/*
 * Shows the final deletion screen with a localized title, messages and button text. Both the
 * button and the back key run the view model's ConfirmLogout command. FindControls caches the
 * views, SetupControls fills their text, the view-event methods attach and detach the button
 * handler, and Cleanup disposes and clears the cached views.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.UserProfile.DeleteAccount;
using DradaDor.Droid.Base;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.UserProfile.DeleteAccount
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class DeleteAccountSuccessActivity : ActivityBase<DeleteAccountSuccessViewModel>
	{
		private AppCompatButton? _iGotItButton;
		private TextView? _titleTextView;
		private TextView? _descriptionTextView;
		private TextView? _mainMessageTextView;

		protected override int LayoutId => Resource.Layout.delete_account_success_activity;

		#region Constructors

		public DeleteAccountSuccessActivity() : base()
		{
		}

		public DeleteAccountSuccessActivity(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		#endregion

		#region Overrides

		protected override void FindControls()
		{
			base.FindControls();

			global::AndroidX.AppCompat.Widget.Toolbar? toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.delete_account_success_toolbar);

			if (toolbar != null)
			{
				// The title is looked up inside this screen's own toolbar, so it stays null when
				// that toolbar is absent, and SetupControls then skips it.
				_titleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
			}

			_iGotItButton = FindViewById<AppCompatButton>(Resource.Id.delete_account_success_i_got_it_button);
			_mainMessageTextView = FindViewById<TextView>(Resource.Id.delete_account_success_main_message_lbl);
			_descriptionTextView = FindViewById<TextView>(Resource.Id.delete_account_success_description_lbl);
		}

		protected override void SetupControls()
		{
			base.SetupControls();

			if (_titleTextView != null)
			{
				_titleTextView.Text = Strings.Delete_Account_Title;
			}

			if (_descriptionTextView != null)
			{
				_descriptionTextView.Text = Strings.Delete_Account_Success_Description_Message;
			}

			if (_mainMessageTextView != null)
			{
				_mainMessageTextView.Text = Strings.Delete_Account_Success_Main_Message;
			}

			if (_iGotItButton != null)
			{
				_iGotItButton.Text = Strings.Delete_Account_Success_Button_Message;
			}
		}

		/// <summary>
		/// The base handling is not called, so the back key does not take the default path. Instead
		/// it runs the same logout command as the button, with errors sent to ErrorHandler.
		/// </summary>
		public override void OnBackPressed()
		{
			ViewModel?.ConfirmLogout?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler); // Handle errors.
		}

		protected override void SubscribeToViewEvents()
		{
			base.SubscribeToViewEvents();

			if (_iGotItButton != null)
			{
				_iGotItButton.Click += OnIGotItButtonClicked;
			}
		}

		/// <summary>
		/// Detaches the handler attached in SubscribeToViewEvents, so the button no longer triggers
		/// logout after unsubscription.
		/// </summary>
		protected override void UnsubscribeFromViewEvents()
		{
			base.UnsubscribeFromViewEvents();

			if (_iGotItButton != null)
			{
				_iGotItButton.Click -= OnIGotItButtonClicked;
			}
		}

		private void OnIGotItButtonClicked(object? sender, EventArgs e)
		{
			ViewModel?.ConfirmLogout?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler); // Handle errors.
		}

		/// <summary>
		/// Each view is disposed and its field set to null, so later null checks skip it.
		/// </summary>
		protected override void Cleanup()
		{
			base.Cleanup();

			_titleTextView?.Dispose();
			_titleTextView = null!;
			_descriptionTextView?.Dispose();
			_descriptionTextView = null!;
			_mainMessageTextView?.Dispose();
			_mainMessageTextView = null!;
			_iGotItButton?.Dispose();
			_iGotItButton = null!;
		}

		#endregion
	}
}
