/*
 * Shows a help screen that puts localized texts on a toolbar title, two buttons and two
 * information labels. It routes the close, Q&A and contact buttons to view model commands.
 * Controls are looked up in FindControls, filled in SetupControls, wired and unwired in the
 * subscribe pair, and disposed in Cleanup. Each step skips a control the layout did not provide.
 */
using System;
using Android.App;
using AndroidX.AppCompat.Widget;
using DradaDor.Core.Modules.CardSettings.ActivateCard;
using DradaDor.Droid.Base;
using DradaDor.Localization;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Core.CardSettings.ActivateCard
{
	[Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class NoActivationCodeActivity : ActivityBase<NoActivationCodeViewModel>
	{
		#region Controls

		private AppCompatImageButton _closeButton;
		private Android.Widget.TextView _titleTextView;
		private AppCompatButton _qAndAButton;
		private AppCompatButton _contactUsButton;
		private Android.Widget.TextView _qAndAInformationTextView;
		private Android.Widget.TextView _contactUsInformationTextView;

		#endregion

		#region View overrides

		protected override int LayoutId => Resource.Layout.fragment_no_card_activation_code;

		#endregion

		#region Constructors
		public NoActivationCodeActivity()
		{ }

		public NoActivationCodeActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
		{ }

		#endregion

		#region Override methods

		protected override void FindControls()
		{
			base.FindControls();

			var toolbar = FindViewById<Toolbar>(Resource.Id.dontHaveActivationCodeToolbar);

			// If the toolbar is missing, the close button and title stay null, so no close handler
			// is attached.
			if (toolbar != null)
			{
				_closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.closeButton);
				_titleTextView = toolbar.FindViewById<Android.Widget.TextView>(Resource.Id.titleLabelTextView);
			}

			_qAndAButton = FindViewById<AppCompatButton>(Resource.Id.dontHaveActivationCodeQAndAButton);
			_contactUsButton = FindViewById<AppCompatButton>(Resource.Id.dontHaveActivationCodeContactUsButton);
			_qAndAInformationTextView = FindViewById<Android.Widget.TextView>(Resource.Id.dontHaveActivationCodeQAndAInformationTextView);
			_contactUsInformationTextView = FindViewById<Android.Widget.TextView>(Resource.Id.dontHaveActivationCodeContactUsInformationTextView);
		}

		protected override void SetupControls()
		{
			base.SetupControls();

			// Each text is set only when its view was found, so a layout lacking one of these
			// views still loads.
			if (_titleTextView != null)
			{
				_titleTextView.Text = Strings.Dont_Have_Activation_Code_Title;
			}

			if (_qAndAButton != null)
			{
				_qAndAButton.Text = Strings.More_Text_QA;
			}

			if (_contactUsButton != null)
			{
				_contactUsButton.Text = Strings.More_Text_ContactUs;
			}

			if (_qAndAInformationTextView != null)
			{
				_qAndAInformationTextView.Text = Strings.NoActivationCode_QAndA_Information;
			}

			if (_contactUsInformationTextView != null)
			{
				_contactUsInformationTextView.Text = Strings.NoActivationCode_ContactUs_Information;
			}
		}

		/// <summary>
		/// The handlers added here must be removed one for one in UnsubscribeFromViewEvents;
		/// otherwise a button keeps a reference to this activity through its Click event.
		/// </summary>
		protected override void SubscribeToViewEvents()
		{
			base.SubscribeToViewEvents();

			if (_closeButton != null)
			{
				_closeButton.Click += OnCancelButtonClicked;
			}

			if (_qAndAButton != null)
			{
				_qAndAButton.Click += OnQAButtonClicked;
			}

			if (_contactUsButton != null)
			{
				_contactUsButton.Click += OnContactUsButtonClicked;
			}
		}

		protected override void UnsubscribeFromViewEvents()
		{
			base.UnsubscribeFromViewEvents();

			if (_closeButton != null)
			{
				_closeButton.Click -= OnCancelButtonClicked;
			}

			if (_qAndAButton != null)
			{
				_qAndAButton.Click -= OnQAButtonClicked;
			}

			if (_contactUsButton != null)
			{
				_contactUsButton.Click -= OnContactUsButtonClicked;
			}
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Opens the contact link through the view model without awaiting. Unlike the close button,
		/// no error handler is passed to FireAndForgetSafeAsync.
		/// </summary>
		private void OnContactUsButtonClicked(object sender, EventArgs e)
		{
			ViewModel?.OpenContactUsLinkAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync();
		}

		private void OnQAButtonClicked(object sender, EventArgs e)
		{
			ViewModel?.OpenQAndALinkAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync();
		}

		/// <summary>
		/// Closes through the view model's cancel command. The chain is skipped when the view model
		/// or the command is null.
		/// </summary>
		private void OnCancelButtonClicked(object sender, EventArgs e)
		{
			ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
		}

		#endregion

		/// <summary>
		/// Disposes the buttons and information labels and nulls every control reference. The
		/// toolbar title is only nulled.
		/// </summary>
		protected override void Cleanup()
		{
			base.Cleanup();

			if (_closeButton != null)
			{
				_closeButton.Dispose();
				_closeButton = null;
			}

			if (_qAndAButton != null)
			{
				_qAndAButton.Dispose();
				_qAndAButton = null;
			}

			if (_contactUsButton != null)
			{
				_contactUsButton.Dispose();
				_contactUsButton = null;
			}

			if (_contactUsInformationTextView != null)
			{
				_contactUsInformationTextView.Dispose();
				_contactUsInformationTextView = null;
			}

			if (_qAndAInformationTextView != null)
			{
				_qAndAInformationTextView.Dispose();
				_qAndAInformationTextView = null;
			}

			_titleTextView = null;
		}

	}
}
