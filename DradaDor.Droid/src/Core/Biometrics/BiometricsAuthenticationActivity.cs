/*
 * Shows a portrait screen that asks the user to authenticate with biometrics. The toolbar gets a
 * title and its close button is hidden. Each change to the view model's PageState rebuilds an
 * ActionFragment whose icon, texts and buttons match that state, and places it in the main content
 * area. The fragment's secondary button runs the view model's retry command, and its security-code
 * button runs the passcode command. Cleanup disposes the fragment and toolbar views.
 */
using System;
using Android.App;
using AndroidX.AppCompat.Widget;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Java.Lang;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Biometrics;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.Biometrics;

[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class BiometricsAuthenticationActivity : ActivityBase<BiometricsAuthenticationViewModel>
{
	private const string BiometricsFingerprintRegistrationActionFragmentTag = "BiometricsFingerprintRegistrationActionFragmentTag";
	private TextView? _titleTextView;
	private ActionFragment? _actionFragment;
	private AppCompatImageButton? _closeButton;

	protected override int LayoutId => DradaDor.Resource.Layout.activity_finger_print_registration;

	public BiometricsAuthenticationActivity() { }

	public BiometricsAuthenticationActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

	protected override void FindControls()
	{
		base.FindControls();

		var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(DradaDor.Resource.Id.toolbar);

		if (toolbar != null)
		{
			_titleTextView = toolbar.FindViewById<TextView>(DradaDor.Resource.Id.toolbarTextView);
			_closeButton = toolbar.FindViewById<AppCompatImageButton>(DradaDor.Resource.Id.toolbarCloseButton);
		}
	}

	protected override void SetupControls()
	{
		base.SetupControls();

		if (_titleTextView != null)
			_titleTextView.Text = Strings.Biometrics_Login_Authentication;

		if (_closeButton != null)
			_closeButton.Visibility = ViewStates.Gone;

		// This first fragment is never added to the fragment manager here. It exists so
		// SubscribeToViewEvents has an instance to attach to until SetupPage replaces it.
		_actionFragment = new ActionFragment();
	}

	protected override void SubscribeToViewEvents()
	{
		base.SubscribeToViewEvents();

		// The field can point to a different fragment instance after SetupPage runs, so handlers
		// go to whichever fragment is current.
		if (_actionFragment != null)
		{
			_actionFragment.OnSecondaryButtonClicked += ActionFragmentOnSecondaryButtonClicked;
			_actionFragment.OnUseSecurityCodeButtonClicked += ActionFragmentOnUseSecurityCodeButtonClicked;
		}
	}

	protected override void UnsubscribeFromViewEvents()
	{
		base.UnsubscribeFromViewEvents();

		if (_actionFragment != null)
		{
			_actionFragment.OnSecondaryButtonClicked -= ActionFragmentOnSecondaryButtonClicked;
			_actionFragment.OnUseSecurityCodeButtonClicked -= ActionFragmentOnUseSecurityCodeButtonClicked;
		}
	}

	protected override void OnViewModelPropertyChanged(string? propertyName)
	{
		base.OnViewModelPropertyChanged(propertyName);

		if (propertyName == nameof(ViewModel.PageState))
			SetupPage();
	}

	private void SetupPage()
	{
		// These defaults apply when PageState matches none of the cases below: a fingerprint icon
		// with no title, no info and no positive button.
		var icon = Resource.Drawable.ic_fingerprint;

		string? title = null;
		string? info = null;
		string? positiveButtonLabel = null;
		// Every state offers the same negative button, which falls back to the password.
		string negativeButtonLabel = Strings.Biometrics_Authentication_Use_Password_Instead;

		switch (ViewModel.PageState)
		{
			case AuthenticationPageState.SignIn:
				icon = Resource.Drawable.ic_fingerprint;
				title = Strings.Biometrics_Login_Title;
				break;
			case AuthenticationPageState.Register:
				icon = Resource.Drawable.ic_fingerprint;
				title = Strings.Biometrics_Setup_Fingerprint_Title;
				info = Strings.Biometrics_Authentication_Fingerprint_Options_Description;
				positiveButtonLabel = Strings.Common_Button_Retry;
				break;
			case AuthenticationPageState.RegisterFailed:
				icon = Resource.Drawable.ic_ferror;
				title = Strings.Biometrics_Register_Fail_Title;
				info = Strings.Biometrics_Register_Face_Id_Fail_Description;
				positiveButtonLabel = Strings.Common_Button_Retry;
				break;
		}

		// A new fragment is built on each state change instead of updating the existing one. The
		// scale type and vertical orientation are fixed, and only the icon, texts and labels vary.
		_actionFragment = new ActionFragment(icon, title, info, null, positiveButtonLabel, ImageView.ScaleType.CenterInside, null, Orientation.Vertical, negativeButtonLabel, false);

		// With CommitAllowingStateLoss, a state change that arrives after the activity saved its
		// state does not throw, though the swap may be lost if the activity is restored. If
		// SupportFragmentManager is null, no fragment is shown.
		SupportFragmentManager?.BeginTransaction().Replace(DradaDor.Resource.Id.mainContentLayout, _actionFragment, BiometricsFingerprintRegistrationActionFragmentTag).CommitAllowingStateLoss();
		// The new fragment has no handlers until this call attaches them.
		SubscribeToViewEvents();
	}

	private void ActionFragmentOnSecondaryButtonClicked(object? sender, EventArgs e)
	{
		// If the ViewModel or its command is null, the click is ignored.
		var retryCommand = ViewModel?.RetryAsyncCommand;
		if (retryCommand == null)
			return;

		// The command's task is not awaited; it is handed off together with the view model's
		// ErrorHandler.
		TaskUtilities.FireAndForgetSafeAsync(retryCommand.ExecuteAsync(), ViewModel?.ErrorHandler);
	}

	private void ActionFragmentOnUseSecurityCodeButtonClicked(object? sender, EventArgs e)
	{
		var usePasscodeCommand = ViewModel?.UsePasscodeAsyncCommand;
		if (usePasscodeCommand == null)
			return;

		TaskUtilities.FireAndForgetSafeAsync(usePasscodeCommand.ExecuteAsync(), ViewModel?.ErrorHandler);
	}

	protected override void Cleanup()
	{
		base.Cleanup();

		_actionFragment?.Dispose();
		_actionFragment = null;
		_closeButton?.Dispose();
		_closeButton = null;
		_titleTextView?.Dispose();
		_titleTextView = null;
	}
}
