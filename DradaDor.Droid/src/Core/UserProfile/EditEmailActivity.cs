/*
 * Runs a two-step flow for changing the user's email address: the new address is typed twice, then
 * a password is entered to confirm the change. The activity hosts an email fragment and a password
 * fragment in separate containers. It reuses or creates each fragment by tag on every start, and
 * again when the view model's DisplayedPage changes, then shows only the container that matches
 * that page. Text typed in the email fragment is written into the view model and validated there,
 * and property-change notifications flow back to refresh the fragment's fields, its error labels
 * and the confirm button. Button, Enter-key and password events start view model commands without
 * awaiting them, passing the view model's ErrorHandler along.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.UserProfile.EditEmail;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.UserProfile;

[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class EditEmailActivity : ActivityBaseWithRetry<EditEmailViewModel>
{
    /// <summary>
    /// Public, so code that launches this screen can use them as intent-extra names.
    /// </summary>
    public static readonly string EmailExtra = "EmailExtra";
    public static readonly string IsMandatoryExtra = "IsMandatoryExtra";
    public static readonly string DoesNeedVerificationExtra = "DoesNeedVerificationExtra";

    /// <summary>
    /// These tags let FindFragmentByTag return a fragment the fragment manager already holds, so a
    /// restart reuses it instead of stacking a second instance in the container.
    /// </summary>
    private const string EmailFragmentTag = "EmailFragmentTag";
    private const string PasswordConfirmationFragmentTag = "ConfirmPasswordFragmentTag";

    private TextView _editEmailTitleTextView;
    private EmailFragment _emailFragment;
    private ConfirmPassword.ConfirmPasswordFragment _confirmPasswordFragment;
    private View _changeEmailView;
    private View _confirmPasswordView;
    private AppCompatImageButton _cancelButton;
    private RelativeLayout _emailRelativeLayout;
    private AppCompatButton _confirmButton;

    protected override int LayoutId => Resource.Layout.EditEmailView;
    protected override int? LoaderAnimationId => Resource.Id.LoaderLineAnimationView;

    public EditEmailActivity()
    {
    }

    public EditEmailActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        : base(handle, transfer)
    {
    }

    /// <summary>
    /// Both fragments are attached on every start, before the confirm button's state is refreshed.
    /// </summary>
    protected override void OnStart()
    {
        base.OnStart();
        LoadSetEmailFragment();
        SetupConfirmPasswordFragment();
        EnableConfirmButton();
    }
    
    /// <summary>
    /// If the toolbar is not found, the title and cancel button stay null, and every later use of
    /// them is skipped by its null check.
    /// </summary>
    protected override void FindControls()
    {
        base.FindControls();
        var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
        if (toolbar is not null)
        {
            _editEmailTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.TitleTextView);
            _cancelButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.BackEditEmailImageButton);
        }

        _emailRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.relative_layout);
        _confirmButton = FindViewById<AppCompatButton>(Resource.Id.ConfirmNewEmailButton);
        _changeEmailView = FindViewById<View>(Resource.Id.ChangeEmailViewContainer);
        _confirmPasswordView = FindViewById<View>(Resource.Id.ConfirmPasswordViewContainer);
    }

    protected override void SetupControls()
    {
        base.SetupControls();
        
        if (_editEmailTitleTextView is not null)
        {
            _editEmailTitleTextView.Text = DradaDor.Localization.Strings.Modify_Email;
        }

        if (_confirmButton is not null)
        {
            _confirmButton.Text = DradaDor.Localization.Strings.Confirm;
        }
    }

    /// <summary>
    /// Fragment events are wired only when the fragment fields are already set at the moment this
    /// runs; a null field means no handler is attached.
    /// </summary>
    protected override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();

        if (_emailFragment is not null)
        {
            _emailFragment.FirstEmailTextChanged += FirstEmailEditTextOnTextChanged;
            _emailFragment.SecondEmailTextChanged += SecondEmailEditTextOnTextChanged;
            _emailFragment.SecondEmailKeyboardPressed += KeyboardOnContinueKeyPressed;
        }

        if (_confirmPasswordFragment is not null)
        {
            _confirmPasswordFragment.ConfirmPasswordButtonPressed += ConfirmPasswordButtonPressed;
        }

        if (_confirmButton is not null)
        {
            _confirmButton.Click += ConfirmButtonOnClick;
        }

        if (_cancelButton is not null)
        {
            _cancelButton.Click += CancelButtonOnClick;
        }
    }

    /// <summary>
    /// The command's task is not awaited; FireAndForgetSafeAsync receives it together with the view
    /// model's ErrorHandler.
    /// </summary>
    private void ConfirmPasswordButtonPressed(object sender, string password)
    {
        ViewModel?.ConfirmPasswordAsyncCommand?.ExecuteAsync(password).FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
    }

    protected override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();

        if (_emailFragment is not null)
        {
            _emailFragment.FirstEmailTextChanged -= FirstEmailEditTextOnTextChanged;
            _emailFragment.SecondEmailTextChanged -= SecondEmailEditTextOnTextChanged;
            _emailFragment.SecondEmailKeyboardPressed -= KeyboardOnContinueKeyPressed;
        }

        if (_confirmButton is not null)
        {
            _confirmButton.Click -= ConfirmButtonOnClick;
        }

        if (_confirmPasswordFragment is not null)
        {
            _confirmPasswordFragment.ConfirmPasswordButtonPressed -= ConfirmPasswordButtonPressed;
        }

        if (_cancelButton is not null)
        {
            _cancelButton.Click -= CancelButtonOnClick;
        }
    }

    /// <summary>
    /// All four validity and message properties share one refresh, because the fragment receives
    /// the error state of both fields in a single call.
    /// </summary>
    protected override void OnViewModelPropertyChanged(string propertyName)
    {
        base.OnViewModelPropertyChanged(propertyName);

        switch (propertyName)
        {
            case nameof(ViewModel.FirstEmail):
                SetFirstEmailEditText();
                break;
            case nameof(ViewModel.SecondEmail):
                SetSecondEmailEditText();
                break;
            case nameof(ViewModel.IsFirstEmailValid):
            case nameof(ViewModel.IsSecondEmailValid):
            case nameof(ViewModel.FirstEmailInvalidErrorMessage):
            case nameof(ViewModel.SecondEmailInvalidErrorMessage):
                SetInvalidError();
                break;
            case nameof(ViewModel.DisplayedPage):
                SwitchBetweenFragments();
                break;
            case nameof(ViewModel.CanContinue):
                EnableConfirmButton();
                break;
        }
    }

    /// <summary>
    /// The button is gated only in mandatory flows; when IsMandatory is false, Enabled is never
    /// changed here and keeps its existing state.
    /// </summary>
    private void EnableConfirmButton()
    {
        if (ViewModel is { IsMandatory: true } && _confirmButton is not null)
        {
            _confirmButton.Enabled = ViewModel.CanContinue;
        }
    }


    /// <summary>
    /// The fragment for the new page is attached before visibility changes, so the container is
    /// already filled when it becomes visible. For a page that is neither of the two values,
    /// nothing is attached and ShowFragment hides all three views.
    /// </summary>
    private void SwitchBetweenFragments()
    {
        if (ViewModel is not null)
        {
            if (ViewModel.DisplayedPage == EditEmailPage.UpdateEmail)
            {
                LoadSetEmailFragment();
            }
            if (ViewModel.DisplayedPage == EditEmailPage.ConfirmPassword)
            {
                SetupConfirmPasswordFragment();
            }

            ShowFragment(ViewModel.DisplayedPage);
        }
    }

    /// <summary>
    /// The activity's confirm button shares visibility with the email step. During password
    /// confirmation it is hidden, and the password fragment's own ConfirmPasswordButtonPressed
    /// event drives the next action.
    /// </summary>
    private void ShowFragment(EditEmailPage activeStep)
    {
        if (_changeEmailView is not null)
        {
            _changeEmailView.Visibility = activeStep == EditEmailPage.UpdateEmail ? ViewStates.Visible : ViewStates.Gone;
        }
        if (_confirmButton is not null)
        {
            _confirmButton.Visibility = activeStep == EditEmailPage.UpdateEmail ? ViewStates.Visible : ViewStates.Gone;
        }
        if (_confirmPasswordView is not null)
        {
            _confirmPasswordView.Visibility = activeStep == EditEmailPage.ConfirmPassword ? ViewStates.Visible : ViewStates.Gone;
        }
    }

    /// <summary>
    /// Pushes the complete current state into the views at once: first the visible step, then both
    /// email fields.
    /// </summary>
    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        SwitchBetweenFragments();
        SetFirstEmailEditText();
        SetSecondEmailEditText();
    }

    /// <summary>
    /// With no view model, both fields count as valid and have empty messages, so the fragment is
    /// told to show no errors.
    /// </summary>
    private void SetInvalidError()
    {
        _emailFragment?.SetInvalidFormatError(
            ViewModel?.IsFirstEmailValid ?? true,
            ViewModel?.IsSecondEmailValid ?? true,
            ViewModel?.FirstEmailInvalidErrorMessage ?? string.Empty,
            ViewModel?.SecondEmailInvalidErrorMessage ?? string.Empty);
    }

    private void SetFirstEmailEditText()
    {
        _emailFragment?.SetFirstEmailEditText(ViewModel?.FirstEmail);
    }

    private void SetupConfirmPasswordFragment()
    {
        // A fragment found by tag is reused; otherwise a new one is created. Replace swaps out
        // whatever is in the container. CommitAllowingStateLoss lets the commit proceed even after
        // the activity has saved its state, though the transaction may then be lost on restore.
        _confirmPasswordFragment = (ConfirmPassword.ConfirmPasswordFragment)SupportFragmentManager.FindFragmentByTag(PasswordConfirmationFragmentTag)
                                   ?? new ConfirmPassword.ConfirmPasswordFragment();
        SupportFragmentManager
            ?.BeginTransaction()
            .Replace(Resource.Id.ConfirmPasswordViewContainer, _confirmPasswordFragment, PasswordConfirmationFragmentTag)
            .CommitAllowingStateLoss();
    }

    private void SetSecondEmailEditText()
    {
        _emailFragment?.SetSecondEmailEditText(ViewModel?.SecondEmail);
    }

    /// <summary>
    /// Stores the new text, echoes it back to the fragment and validates the first field. The
    /// second field is rechecked only when it already holds text, so editing the first never flags
    /// an empty second field. If the first field has just been cleared, its error indicators are
    /// reset after validation, so an empty field shows no error.
    /// </summary>
    private void FirstEmailEditTextOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
    {
        var firstEmail = textChangedEventArgs?.Text?.ToString();
        if (ViewModel is not null)
        {
            ViewModel.FirstEmail = firstEmail;
            SetFirstEmailEditText();
            ViewModel.CheckFirstEmailValidity();

            if (ViewModel.SecondEmail.Length > 0)
            {
                ViewModel.CheckSecondEmailValidity();
            }

            if (ViewModel.FirstEmail == string.Empty)
            {
                ViewModel.ResetFirstEmailErrorsIndicators();
            }
        }
    }

    /// <summary>
    /// Mirrors the first-field handler, but the first field is rechecked only when CanContinue is
    /// true. As before, clearing the field resets its error indicators after validation.
    /// </summary>
    private void SecondEmailEditTextOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
    {
        var secondEmail = textChangedEventArgs?.Text?.ToString();
        if (ViewModel is not null)
        {
            ViewModel.SecondEmail = secondEmail;
            SetSecondEmailEditText();
            ViewModel.CheckSecondEmailValidity();

            if (ViewModel.CanContinue)
            {
                ViewModel.CheckFirstEmailValidity();
            }

            if (ViewModel.SecondEmail == string.Empty)
            {
                ViewModel.ResetSecondEmailErrorsIndicators();
            }
        }
    }

    /// <summary>
    /// Only the key-up of Enter submits. The key-down of Enter and every other key are marked
    /// unhandled, so the edit text processes them normally.
    /// </summary>
    private void KeyboardOnContinueKeyPressed(object sender, View.KeyEventArgs e)
    {
        if (e.Event.Action == KeyEventActions.Up && e.KeyCode == Keycode.Enter)
        {
            HideKeyboardBeforeNavigation();
            ViewModel?.ChangeEmailAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
            e.Handled = true;
            return;
        }

        e.Handled = false;
    }

    private void ConfirmButtonOnClick(object sender, EventArgs e)
    {
        HideKeyboardBeforeNavigation();
        ViewModel?.ChangeEmailAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
    }

    /// <summary>
    /// Focus moves to the layout first, taking it off the edit text before the soft keyboard is
    /// hidden.
    /// </summary>
    private void HideKeyboardBeforeNavigation()
    {
        _emailRelativeLayout?.RequestFocus();
        KeyboardHelper.HideSoftKeyboard(this);
    }

    private void CancelButtonOnClick(object sender, EventArgs e)
    {
        ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
    }

    /// <summary>
    /// A newly created fragment receives the view model's label texts through its constructor,
    /// while a fragment reused by tag keeps the texts it already has. SetInvalidError then pushes
    /// the current error state into whichever fragment is attached.
    /// </summary>
    private void LoadSetEmailFragment()
    {
        _emailFragment = (EmailFragment)SupportFragmentManager.FindFragmentByTag(EmailFragmentTag)
                            ?? new EmailFragment(ViewModel?.EmailText, ViewModel?.FirstEmailText, ViewModel?.SecondEmailText);

        if (_emailFragment is not null)
        {
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.ChangeEmailViewContainer, _emailFragment, EmailFragmentTag)
                .CommitAllowingStateLoss();
        }
        
        SetInvalidError();
    }

    /// <summary>
    /// Both the reader and the writer wrap the given intent; the writer ignores the activity type.
    /// </summary>
    protected override DradaDor.Base.ViewModels.IParameterReader GetParameterReaderFor(Intent intent)
    {
        return new EditEmailParameterReader(intent);
    }

    protected override DradaDor.Base.ViewModels.IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
    {
        return new EditEmailParameterWriter(intent);
    }

    /// <summary>
    /// Only the two container views are disposed; the other references are just dropped.
    /// </summary>
    protected override void Cleanup()
    {
        base.Cleanup();

        _cancelButton = null;
        _confirmButton = null;
        _editEmailTitleTextView = null;
        _emailFragment = null;
        _emailRelativeLayout = null;
        _confirmPasswordFragment = null;
        _changeEmailView?.Dispose();
        _changeEmailView = null;
        _confirmPasswordView?.Dispose();
        _confirmPasswordView = null;
    }
}
