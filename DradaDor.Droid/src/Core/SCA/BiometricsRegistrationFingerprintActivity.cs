/*
 * Drives the fingerprint screen for both registering and logging in with biometrics, swapping one
 * content container between a state panel and an error panel. Each resume starts fingerprint
 * authentication unless an error is on display, and the view model then reports progress through
 * property changes. Changes to PageState or IsRegistration pick a new ActionFragment through
 * GetFragmentForState. Changes to ScaErrorDisplayMessageType show or clear the error panel, and
 * changes to TitleText refresh the toolbar. _prevPageState is the shared guard that decides
 * whether a state change really replaces the container, and panel and toolbar clicks are forwarded
 * to view model commands.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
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
	public class BiometricsRegistrationFingerprintActivity : ActivityBase<BiometricsFingerprintViewModel>
	{
		/// <summary>
		/// Tag attached to every fragment placed in the content container, shared by the state
		/// panels and the error panel.
		/// </summary>
		private const string BiometricsFingerprintRegistrationActionFragmentTag = "BiometricsFingerprintRegistrationActionFragmentTag";
		public const string SourcePageExtra = "SourcePageExtra";
		public const string TransactionTypeExtra = "TransactionTypeExtra";
		public const string IsRegistrationExtra = "IsRegistrationExtra";
		public const string AreBiometricsInvalidated = "AreBiometricsInvalidated";
		public const string Pin = "Pin";
		public const string DescriptionForAllSet = "DescriptionForAllSet";
		
		private TextView? _titleTextView;
		private AppCompatImageButton? _closeButton;
		
		/// <summary>
		/// _actionFragment holds whichever state panel GetFragmentForState last returned;
		/// _errorActionFragment is created once in SetupControls and reinitialised for each new
		/// error.
		/// </summary>
		private ActionFragment? _actionFragment;
		private ActionFragment? _errorActionFragment;
		
		/// <summary>
		/// GetFragmentForState fills these in both the registration and login branches, building a
		/// new fragment on each call and overwriting the field.
		/// </summary>
		private ActionFragment? _registrationFragment;
		private ActionFragment? _successFragment;
		private ActionFragment? _failFragment;
		
		private ActionFragment? _loginFragment;
		private ActionFragment? _loginSuccessFragment;
		private ActionFragment? _loginFailFragment;

		protected override int LayoutId => Resource.Layout.bankGarrevan_signatureCore_controls_header_activity;
		protected override int? LoaderAnimationId { get; } = Resource.Id.gifLoadingIndicator;

		/// <summary>
		/// Page state whose panel is in the container, or FAIL while the error panel shows.
		/// Starting at NONE means the first selection for any other state shows a panel.
		/// </summary>
		private BiometricsPageState _prevPageState = BiometricsPageState.NONE;

		public BiometricsRegistrationFingerprintActivity()
		{
		}

		/// <summary>
		/// Constructor the .NET Android runtime uses when it wraps an existing Java-side instance.
		/// </summary>
		public BiometricsRegistrationFingerprintActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}

		protected override void FindControls()
		{
			base.FindControls();

			Toolbar? titleBar = FindViewById<Toolbar>(Resource.Id.bankGarrevan_signatureCore_controls_header_activity_header_titleBarLayout);
			// Without the toolbar both title and close button stay null, and every later step that
			// touches them skips them.
			if (titleBar != null)
			{
				_titleTextView = titleBar.FindViewById<TextView>(Resource.Id.bankGarrevan_signatureCore_controls_header_activity_content_titleBar_titleTextView);
				_closeButton = titleBar.FindViewById<AppCompatImageButton>(Resource.Id.bankGarrevan_signatureCore_controls_header_activity_content_titleBar_backButton);
			}
		}

		protected override IParameterReader? GetParameterReaderFor(Intent intent)
		{
			return new BiometricsParameterReader(intent);
		}

		protected override IParameterWriter GetParameterWriterFor(Type? activity, Intent intent)
		{
			// Pin setup and the all-set screen receive the biometrics writer; every other target
			// falls back to the base writer.
			if (activity == typeof(PinSetActivity))
			{
				return new BiometricsParameterWriter(intent);
			}
			if (activity == typeof(BiometricsAllSetActivity))
			{
				return new BiometricsParameterWriter(intent);
			}
			return base.GetParameterWriterFor(activity, intent);
		}

		protected override void SetupControls()
		{
			base.SetupControls();
			
			SetupTitleBar();

			// Created only once; DisplayErrorMessage reuses this instance by calling Init with
			// each new error.
			if (_errorActionFragment == null)
			{
				_errorActionFragment = new ActionFragment();
			}
		}

		private void SetupTitleBar()
		{
			if (_titleTextView != null)
			{
				_titleTextView.Text = ViewModel?.TitleText;
			}

			if (_closeButton != null)
			{
				// Hidden when BackText is null, empty or whitespace, which also covers a missing
				// ViewModel.
				_closeButton.Visibility = string.IsNullOrWhiteSpace(ViewModel?.BackText)
					? ViewStates.Gone
					: ViewStates.Visible;
			}
		}

		protected override void OnResume()
		{
			base.OnResume();

			// Authentication restarts on every resume, but not while a banner or popup error is
			// set, so no new attempt starts on top of a shown error.
			if (ViewModel?.ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.NONE)
			{
				TaskUtilities.FireAndForgetSafeAsync(
					ViewModel?.AuthenticateFingerprintAsyncCommand?.ExecuteAsync(),
					ViewModel?.ErrorHandler);
			}
		}

		protected override void SubscribeToViewEvents()
		{
			base.SubscribeToViewEvents();

			// Fragments that are still null are skipped; SetupFragmentAccordingToState calls this
			// again after each new panel so the fresh fragment gets its handlers.
			if (_registrationFragment != null)
			{
				_registrationFragment.OnUseSecurityCodeButtonClicked += OnUseSecurityCodeButtonClicked;
			}
			if (_successFragment != null)
			{
				_successFragment.OnUseSecurityCodeButtonClicked += OnUseSecurityCodeButtonClicked;
			}
			if (_failFragment != null)
			{
				// Fail panels send their main button to retry and their secondary button to close;
				// every panel here also offers the security-code route.
				_failFragment.OnMainButtonClicked += FailFragmentOnMainButtonClicked;
				_failFragment.OnSecondaryButtonClicked += FailFragmentOnSecondaryButtonClicked;
				_failFragment.OnUseSecurityCodeButtonClicked += OnUseSecurityCodeButtonClicked;
			}
			if (_loginFragment != null)
			{
				_loginFragment.OnUseSecurityCodeButtonClicked += OnUseSecurityCodeButtonClicked;
			}
			if (_loginSuccessFragment != null)
			{
				_loginSuccessFragment.OnUseSecurityCodeButtonClicked += OnUseSecurityCodeButtonClicked;
			}
			if (_loginFailFragment != null)
			{
				_loginFailFragment.OnMainButtonClicked += FailFragmentOnMainButtonClicked;
				_loginFailFragment.OnSecondaryButtonClicked += FailFragmentOnSecondaryButtonClicked;
				_loginFailFragment.OnUseSecurityCodeButtonClicked += OnUseSecurityCodeButtonClicked;
			}
			if (_closeButton != null)
			{
				_closeButton.Click += CloseButtonOnClick;
			}
			if (_errorActionFragment != null)
			{
				_errorActionFragment.OnMainButtonClicked += ActionFragmentOnOnMainButtonClicked;
				_errorActionFragment.OnSecondaryButtonClicked += ActionFragmentOnOnSecondaryButtonClicked;
			}
		}

		private void CloseButtonOnClick(object? sender, EventArgs e)
		{
			TaskUtilities.FireAndForgetSafeAsync(
				ViewModel?.CloseAsyncCommand?.ExecuteAsync(),
				ViewModel?.ErrorHandler);
		}

		protected override void UnsubscribeFromViewEvents()
		{
			base.UnsubscribeFromViewEvents();

			// Mirrors the subscription field by field, detaching from whatever fragments the
			// fields hold at this moment.
			if (_registrationFragment != null)
			{
				_registrationFragment.OnUseSecurityCodeButtonClicked -= OnUseSecurityCodeButtonClicked;
			}
			if (_successFragment != null)
			{
				_successFragment.OnUseSecurityCodeButtonClicked -= OnUseSecurityCodeButtonClicked;
			}
			if (_failFragment != null)
			{
				_failFragment.OnMainButtonClicked -= FailFragmentOnMainButtonClicked;
				_failFragment.OnSecondaryButtonClicked -= FailFragmentOnSecondaryButtonClicked;
				_failFragment.OnUseSecurityCodeButtonClicked -= OnUseSecurityCodeButtonClicked;
			}
			if (_loginFragment != null)
			{
				_loginFragment.OnUseSecurityCodeButtonClicked -= OnUseSecurityCodeButtonClicked;
			}
			if (_loginSuccessFragment != null)
			{
				_loginSuccessFragment.OnUseSecurityCodeButtonClicked -= OnUseSecurityCodeButtonClicked;
			}
			if (_loginFailFragment != null)
			{
				_loginFailFragment.OnMainButtonClicked -= FailFragmentOnMainButtonClicked;
				_loginFailFragment.OnSecondaryButtonClicked -= FailFragmentOnSecondaryButtonClicked;
				_loginFailFragment.OnUseSecurityCodeButtonClicked -= OnUseSecurityCodeButtonClicked;
			}
			if (_closeButton != null)
			{
				_closeButton.Click -= CloseButtonOnClick;
			}
			if (_errorActionFragment != null)
			{
				_errorActionFragment.OnMainButtonClicked -= ActionFragmentOnOnMainButtonClicked;
				_errorActionFragment.OnSecondaryButtonClicked -= ActionFragmentOnOnSecondaryButtonClicked;
			}
		}

		private void OnUseSecurityCodeButtonClicked(object? sender, EventArgs e)
		{
			TaskUtilities.FireAndForgetSafeAsync(
				ViewModel?.NavigateToUseSecurityCodeAsyncCommand?.ExecuteAsync(),
				ViewModel?.ErrorHandler);
		}

		private void FailFragmentOnMainButtonClicked(object? sender, EventArgs e)
		{
			TaskUtilities.FireAndForgetSafeAsync(
				ViewModel?.RetryAsyncCommand?.ExecuteAsync(),
				ViewModel?.ErrorHandler);
		}

		private void FailFragmentOnSecondaryButtonClicked(object? sender, EventArgs e)
		{
			TaskUtilities.FireAndForgetSafeAsync(
				ViewModel?.CloseAsyncCommand?.ExecuteAsync(),
				ViewModel?.ErrorHandler);
		}

		protected override void OnViewModelPropertyChanged(string propertyName)
		{
			base.OnViewModelPropertyChanged(propertyName);
			
			switch (propertyName)
			{
				// Either property changes which panel GetFragmentForState picks, so both re-run
				// the selection.
				case nameof(BiometricsFingerprintViewModel.PageState):
				case nameof(BiometricsFingerprintViewModel.IsRegistration):
					SetupFragmentAccordingToState();
					break;
				case nameof(BiometricsFingerprintViewModel.ScaErrorDisplayMessageType):
					DisplayErrorMessage();
					break;
				case nameof(BiometricsFingerprintViewModel.TitleText):
					SetupTitleBar();
					break;
			}
		}

		private void DisplayErrorMessage()
		{
			// BANNER and POPUP both replace the whole content with the error panel and differ only
			// in icon. Nothing is shown while ErrorData is null or the error fragment has not been
			// created.
			if (ViewModel?.ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.BANNER ||
				ViewModel?.ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.POPUP)
			{
				if (ViewModel?.ErrorData != null)
				{
					if (_errorActionFragment != null)
					{
						// Recording FAIL makes SetupFragmentAccordingToState skip a PageState
						// change to FAIL while the error panel is up, rather than covering it with
						// the fail panel.
						_prevPageState = BiometricsPageState.FAIL;
						_errorActionFragment.Init(
							(ViewModel.ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.POPUP) 
								? Resource.Drawable.bankGarrevan_signatureCore_ic_close_sca_card
								: Resource.Drawable.bankGarrevan_signatureCore_ic_lock_unavailable,
							ViewModel.ErrorData.Title,
							ViewModel.ErrorData.Message,
							ViewModel.ErrorData.PrimaryButtonText,
							ViewModel.ErrorData.SecondaryButtonText,
							null,
							null,
							Orientation.Vertical,
							null);
						// CommitAllowingStateLoss commits even after the activity has saved its
						// state, where Commit would throw; such a change can be lost if the
						// activity is later restored.
						SupportFragmentManager?
							.BeginTransaction()
							.Replace(Resource.Id.activityBaseControls_content_container, _errorActionFragment, BiometricsFingerprintRegistrationActionFragmentTag)
							.CommitAllowingStateLoss();
					}
				}
			}
			else if (ViewModel?.ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.NONE)
			{
				// When the error clears, the panel for the current page state comes back. The
				// recorded slot is moved off the current state so the error panel is replaced.
				var currentState = ViewModel?.PageState ?? BiometricsPageState.INIT;
				// For example, PageState FAIL gives _prevPageState NONE and PageState NONE gives
				// INIT; in each case the guard sees a difference and replaces the error panel.
				_prevPageState = currentState == BiometricsPageState.NONE ? BiometricsPageState.INIT : BiometricsPageState.NONE;
				SetupFragmentAccordingToState();
			}
		}

		/// <summary>
		/// The error panel's buttons map to the primary and secondary error commands, matching the
		/// ErrorData button texts passed to Init.
		/// </summary>
		private void ActionFragmentOnOnSecondaryButtonClicked(object? sender, EventArgs e)
		{
			ViewModel?.ErrorSecondaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
		}

		private void ActionFragmentOnOnMainButtonClicked(object? sender, EventArgs e)
		{
			ViewModel?.ErrorPrimaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
		}

		private void SetupFragmentAccordingToState()
		{
			// A null ViewModel counts as INIT. An unchanged state returns at once, so repeated
			// notifications and UpdateBindings calls do not rebuild the panel.
			var authenticationState = ViewModel?.PageState ?? BiometricsPageState.INIT;
			if(_prevPageState == authenticationState) return;
			
			// A fresh fragment is built on every change; for example INIT to FAIL while
			// registering replaces the fingerprint panel with the retry and cancel fail panel.
			_actionFragment = GetFragmentForState(authenticationState);
			SupportFragmentManager?
				.BeginTransaction()
				.Replace(Resource.Id.activityBaseControls_content_container, _actionFragment, BiometricsFingerprintRegistrationActionFragmentTag)
				.CommitAllowingStateLoss();
			// Re-subscribing here wires the new fragment's buttons, since that fragment did not
			// exist when the lifecycle subscription ran.
			SubscribeToViewEvents();
			_prevPageState = authenticationState;
		}

		private ActionFragment? GetFragmentForState(BiometricsPageState authenticationState)
		{
			// A missing ViewModel counts as registration. The default case covers INIT, NONE and
			// any state other than FAIL and SUCCESS.
			if (ViewModel?.IsRegistration ?? true)
			{
				switch (authenticationState)
				{
					default:
						_registrationFragment = new ActionFragment(
							Resource.Drawable.bankGarrevan_signatureCore_ic_fingerprint,
							Strings.Biometrics_Setup_Fingerprint_Title);
						return _registrationFragment;
					case BiometricsPageState.FAIL:
						_failFragment = new ActionFragment(
							Resource.Drawable.bankGarrevan_signatureCore_ic_error_sca_card,
							Strings.Common_PopIn_Something_Went_Wrong_Message,
							Strings.Biometrics_Register_Face_Id_Fail_Description,
							Strings.Common_Button_Retry,
							Strings.Common_Button_Cancel);
						return _failFragment;
					case BiometricsPageState.SUCCESS:
						_successFragment = new ActionFragment(
							Resource.Drawable.bankGarrevan_signatureCore_ic_success_response,
							Strings.Common_PopIn_Complete,
							Strings.Biometrics_Fingerprint_Complete_Description);
						return _successFragment;
				}
			}
			else
			{
				// Login panels share the login title and the security-code link and differ only in
				// icon; they are stored in the same fields as the registration panels.
				switch (authenticationState)
				{
					default:
						_registrationFragment = new ActionFragment(
							Resource.Drawable.bankGarrevan_signatureCore_ic_fingerprint,
							Strings.Biometrics_Login_Title,
							useSecurityCodeDescValue: Strings.Biometrics_Register_Face_Id_Or_Finger_Print_Use_Security_Code);
						return _registrationFragment;
					case BiometricsPageState.FAIL:
						_failFragment = new ActionFragment(
							Resource.Drawable.bankGarrevan_signatureCore_ic_error_sca_card,
							Strings.Biometrics_Login_Title,
							useSecurityCodeDescValue: Strings.Biometrics_Register_Face_Id_Or_Finger_Print_Use_Security_Code);
						return _failFragment;
					case BiometricsPageState.SUCCESS:
						_successFragment = new ActionFragment(
							Resource.Drawable.bankGarrevan_signatureCore_ic_success_response,
							Strings.Biometrics_Login_Title,
							useSecurityCodeDescValue: Strings.Biometrics_Register_Face_Id_Or_Finger_Print_Use_Security_Code);
						return _successFragment;
				}
			}
		}

		protected override void UpdateBindings()
		{
			base.UpdateBindings();
			
			// Title and panel are reapplied on each binding refresh, and the _prevPageState guard
			// keeps the panel in place when the state has not changed.
			SetupTitleBar();
			
			SetupFragmentAccordingToState();
		}

		protected override void Cleanup()
		{
			// Disposing releases each wrapper's Java handle, and nulling keeps later calls from
			// touching a disposed object; the null-conditional calls let fields that were never
			// created pass.
			base.Cleanup();

			_titleTextView?.Dispose();
			_titleTextView = null;

			_closeButton?.Dispose();
			_closeButton = null;

			_actionFragment?.Dispose();
			_actionFragment = null;
			
			_registrationFragment?.Dispose();
			_registrationFragment = null;
			_successFragment?.Dispose();
			_successFragment = null;
			_failFragment?.Dispose();
			_failFragment = null;
			
			_loginFragment?.Dispose();
			_loginFragment = null;
			_loginSuccessFragment?.Dispose();
			_loginSuccessFragment = null;
			_loginFailFragment?.Dispose();
			_loginFailFragment = null;
		}
	}
}
