/*
 * Shows the biometrics setup offer: a single ActionFragment with accept and later buttons fills
 * the content container under the toolbar, and at any time either that offer or a POPUP error
 * panel occupies it. Accept runs SetupBiometricAsyncCommand, later runs NotNowAsyncCommand and the
 * toolbar close button runs CloseAsyncCommand. When ScaErrorDisplayMessageType becomes POPUP the
 * error panel replaces the offer, and when it returns to NONE the stored offer fragment is put
 * back. Parameters passed to and from other screens go through the biometrics reader and writer
 * for every target.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.SCA;
using DradaDor.Droid.Base;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.SCA
{
	[Activity(
		ScreenOrientation = ScreenOrientation.Portrait)]
	public class BiometricsSetupActivity : ActivityBase<BiometricsSetupViewModel>
	{
		/// <summary>
		/// One tag for both the offer and the error panel, since both go into the same container.
		/// </summary>
		private const string BiometricsSetupActionFragmentTag = "BiometricsSetupActionFragmentTag";

		private TextView? _titleTextView;
		private AppCompatImageButton? _closeButton;

		/// <summary>
		/// _actionFragment is the offer panel that DisplayErrorMessage restores;
		/// _errorActionFragment is built once and reinitialised for each error.
		/// </summary>
		private ActionFragment? _actionFragment;
		private ActionFragment? _errorActionFragment;

		protected override int LayoutId => Resource.Layout.bankGarrevan_signatureCore_controls_header_activity;

		public BiometricsSetupActivity()
		{
		}

		public BiometricsSetupActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) 
			: base(handle, transfer)
		{
		}

		protected override void FindControls()
		{
			base.FindControls();

			Toolbar? titleBar = FindViewById<Toolbar>(Resource.Id.bankGarrevan_signatureCore_controls_header_activity_header_titleBarLayout);
			if (titleBar != null)
			{
				_titleTextView = titleBar.FindViewById<TextView>(Resource.Id.bankGarrevan_signatureCore_controls_header_activity_content_titleBar_titleTextView);
				_closeButton = titleBar.FindViewById<AppCompatImageButton>(Resource.Id.bankGarrevan_signatureCore_controls_header_activity_content_titleBar_backButton);
			}
		}

		protected override void SetupControls()
		{
			base.SetupControls();

			if (_titleTextView != null)
			{
				_titleTextView.Text = Strings.Biometrics_Title;
			}
			
			// Runs here and again from InitializeViewModel, so the offer appears whichever of the
			// two runs.
			AddActionFragment();

			if (_errorActionFragment == null)
			{
				_errorActionFragment = new ActionFragment();
			}
		}

		private void AddActionFragment()
		{
			// Each call builds a new offer and overwrites _actionFragment, so handlers attached by
			// SubscribeToViewEvents sit on whichever instance the field held when it ran.
			_actionFragment = new ActionFragment(
				Resource.Drawable.bankGarrevan_signatureCore_biometrics_setup_activity,
				Strings.Biometrics_Setup_Title,
				Strings.Biometrics_Setup_Description,
				Strings.Biometric_Setup_Accept,
				Strings.Biometric_Setup_Later,
				ImageView.ScaleType.FitXy,
				Strings.Biometric_Setup_Warning_Message,
				Orientation.Horizontal);
			SupportFragmentManager?
				.BeginTransaction()
				.Replace(Resource.Id.activityBaseControls_content_container, _actionFragment, BiometricsSetupActionFragmentTag)
				.CommitAllowingStateLoss();
		}

		protected override IParameterWriter GetParameterWriterFor(Type? activity, Intent intent)
		{
			// Every target screen gets the biometrics writer, whatever its type.
			return new BiometricsParameterWriter(intent);
		}

		protected override IParameterReader GetParameterReaderFor(Intent intent)
		{
			return new BiometricsParameterReader(intent);
		}

		protected override void OnViewModelPropertyChanged(string propertyName)
		{
			base.OnViewModelPropertyChanged(propertyName);
			
			switch (propertyName)
			{
				case nameof(BiometricsSetupViewModel.ScaErrorDisplayMessageType):
					DisplayErrorMessage();
					break;
			}
		}

		protected override void InitializeViewModel()
		{
			base.InitializeViewModel();
			
			AddActionFragment();
		}

		private void DisplayErrorMessage()
		{
			// Only POPUP shows an error panel here; BANNER leaves the container unchanged, and
			// nothing is shown while ErrorData is null.
			if (ViewModel?.ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.POPUP)
			{
				if (ViewModel?.ErrorData != null)
				{
					if (_errorActionFragment != null)
					{
						_errorActionFragment.Init(Resource.Drawable.bankGarrevan_signatureCore_ic_close_sca_card,
							ViewModel.ErrorData.Title,
							ViewModel.ErrorData.Message,
							ViewModel.ErrorData.PrimaryButtonText,
							ViewModel.ErrorData.SecondaryButtonText,
							null,
							null,
							Orientation.Vertical,
							null);
						
						// CommitAllowingStateLoss lets this commit run after the activity has
						// saved its state instead of throwing, at the risk of losing the swap on
						// restore.
						SupportFragmentManager?
							.BeginTransaction()
							.Replace(Resource.Id.activityBaseControls_content_container, _errorActionFragment, BiometricsSetupActionFragmentTag)
							.CommitAllowingStateLoss();
					}
				}
			}
			else if (ViewModel?.ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.NONE)
			{
				// Restores the existing _actionFragment instance, together with the handlers
				// already attached to it, rather than building a new offer.
				SupportFragmentManager?
					.BeginTransaction()
					.Replace(Resource.Id.activityBaseControls_content_container, _actionFragment, BiometricsSetupActionFragmentTag)
					.CommitAllowingStateLoss();
			}
		}

		private void ErrorActionFragmentOnOnSecondaryButtonClicked(object? sender, EventArgs e)
		{
			ViewModel?.ErrorSecondaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
		}

		private void ErrorActionFragmentOnOnMainButtonClicked(object? sender, EventArgs e)
		{
			ViewModel?.ErrorPrimaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
		}

		protected override void SubscribeToViewEvents()
		{
			base.SubscribeToViewEvents();
			
			// Null fields are skipped; the offer's main button accepts and its secondary button
			// defers setup.
			if (_actionFragment != null)
			{
				_actionFragment.OnMainButtonClicked += ActionFragmentOnMainButtonClicked;
				_actionFragment.OnSecondaryButtonClicked += ActionFragmentOnOnSecondaryButtonClicked;
			}

			if (_closeButton != null)
			{
				_closeButton.Click += CloseButtonOnClick;
			}
			if (_errorActionFragment != null)
			{
				_errorActionFragment.OnMainButtonClicked += ErrorActionFragmentOnOnMainButtonClicked;
				_errorActionFragment.OnSecondaryButtonClicked += ErrorActionFragmentOnOnSecondaryButtonClicked;
			}
		}

		protected override void UnsubscribeFromViewEvents()
		{
			base.UnsubscribeFromViewEvents();
			
			// Detaches from the instances the fields hold now, mirroring SubscribeToViewEvents.
			if (_actionFragment != null)
			{
				_actionFragment.OnMainButtonClicked -= ActionFragmentOnMainButtonClicked;
				_actionFragment.OnSecondaryButtonClicked -= ActionFragmentOnOnSecondaryButtonClicked;
			}
			
			if (_closeButton != null)
			{
				_closeButton.Click -= CloseButtonOnClick;
			}
			if (_errorActionFragment != null)
			{
				_errorActionFragment.OnMainButtonClicked -= ErrorActionFragmentOnOnMainButtonClicked;
				_errorActionFragment.OnSecondaryButtonClicked -= ErrorActionFragmentOnOnSecondaryButtonClicked;
			}
		}

		private void ActionFragmentOnOnSecondaryButtonClicked(object? sender, EventArgs e)
		{
			TaskUtilities.FireAndForgetSafeAsync(
				ViewModel?.NotNowAsyncCommand?.ExecuteAsync(),
				ViewModel?.ErrorHandler);
		}

		private void CloseButtonOnClick(object? sender, EventArgs e)
		{
			TaskUtilities.FireAndForgetSafeAsync(
				ViewModel?.CloseAsyncCommand?.ExecuteAsync(),
				ViewModel?.ErrorHandler);
		}

		private void ActionFragmentOnMainButtonClicked(object? sender, EventArgs e)
		{
			TaskUtilities.FireAndForgetSafeAsync(
				ViewModel?.SetupBiometricAsyncCommand?.ExecuteAsync(),
				ViewModel?.ErrorHandler);
		}

		protected override void Cleanup()
		{
			// Both fragments, including the error panel, are disposed to release their Java
			// handles, and every field is nulled so nothing reaches a disposed object.
			base.Cleanup();

			_titleTextView?.Dispose();
			_titleTextView = null;

			_closeButton?.Dispose();
			_closeButton = null;

			_actionFragment?.Dispose();
			_actionFragment = null;

			_errorActionFragment?.Dispose();
			_errorActionFragment = null;
		}
	}
}
