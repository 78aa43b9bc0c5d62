/*
 * Runs the account-deletion flow on one portrait screen with three fragment containers, and the
 * view model's DisplayedPage picks which one to fill and show. FindControls caches the toolbar and
 * container views. UpdateBindings and every DisplayedPage change then run SwitchBetweenFragments,
 * which attaches the matching fragment under its tag and hides the other two containers. The close
 * button and the password fragment's confirm event start view model commands without awaiting
 * them, and errors go to the view model's ErrorHandler. Cleanup disposes the cached views and
 * drops the fragment reference.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.UserProfile.DeleteAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.ConfirmPassword;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.UserProfile.DeleteAccount
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class DeleteAccountActivity : ActivityBase<DeleteAccountViewModel>
	{
		/// <summary>
		/// Each fragment is added under one of these tags, so a later FindFragmentByTag returns the
		/// instance the fragment manager already holds, for example after the activity is
		/// recreated, instead of adding another one.
		/// </summary>
		private const string ConfirmationFragmentTag = "DeleteAccountConfirmationFragmentTag";
		private const string PasswordConfirmationFragmentTag = "ConfirmPasswordFragmentTag";
		private const string WarningsFragmentTag = "WarningsFragmentTag";

		/// <summary>
		/// Kept as a field, unlike the other two fragments, because its
		/// ConfirmPasswordButtonPressed event is attached and detached in the view-event methods.
		/// </summary>
		private ConfirmPasswordFragment? _confirmPasswordFragment;
		private View? _deleteAccountConfirmationView;
		private View? _confirmPasswordView;
		private View? _warningsView;
		private AppCompatImageButton? _closeButton;
		private TextView? _titleTextView;

		protected override int LayoutId => Resource.Layout.delete_account_activity;
		protected override int? LoaderAnimationId => Resource.Id.delete_account_loader;

		#region Constructors

		public DeleteAccountActivity() : base()
		{
		}

		public DeleteAccountActivity(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		#endregion

		#region Overrides

		protected override void FindControls()
		{
			base.FindControls();

			global::AndroidX.AppCompat.Widget.Toolbar? toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.activity_toolbar);

			if (toolbar != null)
			{
				_closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.toolbar_close_button);
				_titleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
			}

			_deleteAccountConfirmationView = FindViewById<View>(Resource.Id.delete_account_confirmation_fragment_container);
			_confirmPasswordView = FindViewById<View>(Resource.Id.confirm_password_fragment_container);
			_warningsView = FindViewById<View>(Resource.Id.delete_account_warnings_container);
		}

		protected override void SetupControls()
		{
			base.SetupControls();

			if (_titleTextView != null)
			{
				_titleTextView.Text = Strings.Delete_Account_Title;
			}
		}

		protected override void SubscribeToViewEvents()
		{
			base.SubscribeToViewEvents();

			if (_closeButton != null)
			{
				_closeButton.Click += OnCloseButtonTouchUpInside;
			}

			// This is null until the password page is first shown, which is why
			// SetupConfirmPasswordFragment calls this method again once the field is set.
			if (_confirmPasswordFragment != null)
			{
				_confirmPasswordFragment.ConfirmPasswordButtonPressed += ConfirmPasswordButtonPressed;
			}
		}

		protected override void UpdateBindings()
		{
			base.UpdateBindings();

			// The page switch runs from the bindings as well as from property changes, so the page
			// current at binding time is shown even if DisplayedPage never changes afterwards.
			SwitchBetweenFragments();
		}

		protected override void OnViewModelPropertyChanged(string? propertyName)
		{
			base.OnViewModelPropertyChanged(propertyName);

			if (propertyName == nameof(DeleteAccountViewModel.DisplayedPage))
			{
				SwitchBetweenFragments();
			}
		}

		private void OnCloseButtonTouchUpInside(object? sender, EventArgs e)
		{
			// The cancel command starts without being awaited, and a null view model or command
			// makes the click do nothing.
			ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler); // Handle errors.
		}

		private void SwitchBetweenFragments()
		{
			// At most one branch matches, so exactly one fragment is attached, and ShowFragment
			// then sets the container visibility. With DisplayedPage = Warnings, only
			// SetupWarningsFragment runs and only the warnings container ends up Visible.
			if (ViewModel != null)
			{
				if (ViewModel.DisplayedPage == DeleteAccountPage.ConfirmationPage)
				{
					SetupConfirmationFragment();
				}

				if (ViewModel.DisplayedPage == DeleteAccountPage.ConfirmPassword)
				{
					SetupConfirmPasswordFragment();
				}

				if (ViewModel.DisplayedPage == DeleteAccountPage.Warnings)
				{
					SetupWarningsFragment();
				}

				ShowFragment(ViewModel.DisplayedPage);
			}
		}

		private void ConfirmPasswordButtonPressed(object? sender, string? password)
		{
			// Errors of the command are passed to ErrorHandler as the other handlers do.
			ViewModel?.ConfirmPasswordAsyncCommand?.ExecuteAsync(password).FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
		}

		private void ShowFragment(DeleteAccountPage activeStep)
		{
			// Gone rather than Invisible, so the hidden containers also take no layout space.
			if (_deleteAccountConfirmationView != null)
			{
				_deleteAccountConfirmationView.Visibility = activeStep == DeleteAccountPage.ConfirmationPage ? ViewStates.Visible : ViewStates.Gone;
			}

			if (_confirmPasswordView != null)
			{
				_confirmPasswordView.Visibility = activeStep == DeleteAccountPage.ConfirmPassword ? ViewStates.Visible : ViewStates.Gone;
			}

			if (_warningsView != null)
			{
				_warningsView.Visibility = activeStep == DeleteAccountPage.Warnings ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		private void SetupWarningsFragment()
		{
			// The tagged instance is reused if present, otherwise a new one is created. Replace
			// swaps out whatever sits in the container. CommitAllowingStateLoss lets the commit go
			// through even after the activity state was saved, at the cost of the change being
			// lost if that state is restored.
			DeleteAccountWarningsFragment? fragment = (DeleteAccountWarningsFragment?)SupportFragmentManager.FindFragmentByTag(WarningsFragmentTag) ?? new DeleteAccountWarningsFragment();

			SupportFragmentManager?.BeginTransaction().Replace(Resource.Id.delete_account_warnings_container, fragment, WarningsFragmentTag).CommitAllowingStateLoss();

			// The base SubscribeToViewEvents first calls UnsubscribeFromViewEvents, so repeated
			// calls attach the close-button handler only once.
			SubscribeToViewEvents();
		}

		private void SetupConfirmPasswordFragment()
		{
			_confirmPasswordFragment = (ConfirmPasswordFragment?)SupportFragmentManager.FindFragmentByTag(PasswordConfirmationFragmentTag) ?? new ConfirmPasswordFragment();

			SupportFragmentManager?.BeginTransaction().Replace(Resource.Id.confirm_password_fragment_container, _confirmPasswordFragment, PasswordConfirmationFragmentTag).CommitAllowingStateLoss();

			// Re-run so that the confirm handler is attached to the fragment just stored in the
			// field.
			SubscribeToViewEvents();
		}

		private void SetupConfirmationFragment()
		{
			DeleteAccountConfirmationFragment? fragment = (DeleteAccountConfirmationFragment?)SupportFragmentManager.FindFragmentByTag(ConfirmationFragmentTag) ?? new DeleteAccountConfirmationFragment();

			SupportFragmentManager?.BeginTransaction().Replace(Resource.Id.delete_account_confirmation_fragment_container, fragment, ConfirmationFragmentTag).CommitAllowingStateLoss();
		}

		/// <summary>
		/// Detaches the same two handlers that SubscribeToViewEvents attaches, then lets the base
		/// run its own unsubscription.
		/// </summary>
		protected override void UnsubscribeFromViewEvents()
		{
			if (_closeButton != null)
			{
				_closeButton.Click -= OnCloseButtonTouchUpInside;
			}

			if (_confirmPasswordFragment != null)
			{
				_confirmPasswordFragment.ConfirmPasswordButtonPressed -= ConfirmPasswordButtonPressed;
			}

			base.UnsubscribeFromViewEvents();
		}

		protected override void Cleanup()
		{
			base.Cleanup();

			_closeButton?.Dispose();
			_closeButton = null!;
			_titleTextView?.Dispose();
			_titleTextView = null!;
			_deleteAccountConfirmationView?.Dispose();
			_deleteAccountConfirmationView = null!;
			// The fragment was handed to the fragment manager, so it is only released here and not
			// disposed like the views.
			_confirmPasswordFragment = null!;
			_confirmPasswordView?.Dispose();
			_confirmPasswordView = null!;
			_warningsView?.Dispose();
			_warningsView = null!;
		}

		#endregion
	}
}
