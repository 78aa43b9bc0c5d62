/*
 * Hosts the email step of the account-creation wizard inside an EmailFragment with two email
 * fields. OnStart calls LoadFragment, which reuses the fragment already registered under
 * EmailFragmentTag or builds one from the view model's texts. Typed text goes from fragment events
 * into FirstEmail and SecondEmail. View model property changes come back through
 * OnViewModelPropertyChanged into fragment setters.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.CreateAccount;

[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class EmailActivity : WizardStepActivityBase<CreateAccountEmailViewModel>
{
    /// <summary>
    /// Lets LoadFragment find an instance the fragment manager restored instead of adding a second
    /// one.
    /// </summary>
    private const string EmailFragmentTag = "EmailFragmentTag";

    private EmailFragment? _emailFragment;
    private RelativeLayout? _emailRelativeLayout;

    protected override int LayoutId => Resource.Layout.activity_create_account_email;

    public EmailActivity()
    {
    }

    public EmailActivity(IntPtr handle, JniHandleOwnership transfer)
        : base(handle, transfer)
    {
    }

    protected override void OnStart()
    {
        base.OnStart();

        LoadFragment();
    }

    private void LoadFragment()
    {
        // Only a newly made fragment receives the view model texts; with a null ViewModel all
        // three arguments are null.
        _emailFragment = (EmailFragment?)SupportFragmentManager.FindFragmentByTag(EmailFragmentTag)
                      ?? new EmailFragment(ViewModel?.EmailText,
                                           ViewModel?.FirstEmailText,
                                           ViewModel?.SecondEmailText);

        if (_emailFragment is not null)
        {
            // CommitAllowingStateLoss does not throw if the activity state was already saved, but
            // the change can then be lost if the activity is recreated from that state.
            SupportFragmentManager?.BeginTransaction().Replace(Resource.Id.create_account_email,
                                                               _emailFragment,
                                                               EmailFragmentTag)
                                   .CommitAllowingStateLoss();
        }
    }

    protected override void FindControls()
    {
        base.FindControls();

        _emailRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.emailRelativeLayout);
    }

    protected override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();

        // Handlers attach only if LoadFragment has already assigned the fragment; otherwise only
        // the base call takes effect.
        if (_emailFragment is not null)
        {
            _emailFragment.FirstEmailTextChanged += FirstEmailEditTextOnTextChanged;
            _emailFragment.EditTextFocusChanged += EditTextOnFocusChanged;
            _emailFragment.SecondEmailTextChanged += SecondEmailEditTextOnTextChanged;
            _emailFragment.SecondEmailKeyboardPressed += KeyboardOnContinueKeyPressed;
        }
    }

    protected override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();

        if (_emailFragment is not null)
        {
            _emailFragment.FirstEmailTextChanged -= FirstEmailEditTextOnTextChanged;
            _emailFragment.EditTextFocusChanged -= EditTextOnFocusChanged;
            _emailFragment.SecondEmailTextChanged -= SecondEmailEditTextOnTextChanged;
            _emailFragment.SecondEmailKeyboardPressed -= KeyboardOnContinueKeyPressed;
        }
    }

    protected override void OnViewModelPropertyChanged(string propertyName)
    {
        base.OnViewModelPropertyChanged(propertyName);

        switch (propertyName)
        {
            case nameof(CreateAccountEmailViewModel.FirstEmail):
                SetFirstEmailEditText();
                break;
            case nameof(CreateAccountEmailViewModel.SecondEmail):
                SetSecondEmailEditText();
                break;
            // All four lead to one refresh, because SetInvalidError pushes both flags and both
            // messages to the fragment together.
            case nameof(CreateAccountEmailViewModel.IsFirstEmailValid):
            case nameof(CreateAccountEmailViewModel.IsSecondEmailValid):
            case nameof(CreateAccountEmailViewModel.FirstEmailInvalidErrorMessage):
            case nameof(CreateAccountEmailViewModel.SecondEmailInvalidErrorMessage):
                SetInvalidError();
                break;
        }
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        SetFirstEmailEditText();
        SetSecondEmailEditText();
    }

    protected override void BeforeNavigatingNext()
    {
        base.BeforeNavigatingNext();

        // Takes focus off the email fields before the keyboard is hidden. EditTextOnFocusChanged
        // reacts only to gaining focus, so this leaves the error indicators as they are.
        _emailRelativeLayout?.RequestFocus();

        KeyboardHelper.HideSoftKeyboard(this);
    }

    private void SetInvalidError()
    {
        // With no view model both fields count as valid with empty messages, so the fragment shows
        // no error.
        _emailFragment?.SetInvalidFormatError(ViewModel?.IsFirstEmailValid ?? true,
                                              ViewModel?.IsSecondEmailValid ?? true,
                                              ViewModel?.FirstEmailInvalidErrorMessage ?? string.Empty,
                                              ViewModel?.SecondEmailInvalidErrorMessage ?? string.Empty);
    }

    private void SetFirstEmailEditText()
    {
        _emailFragment?.SetFirstEmailEditText(ViewModel?.FirstEmail);
    }

    private void SetSecondEmailEditText()
    {
        _emailFragment?.SetSecondEmailEditText(ViewModel?.SecondEmail);
    }

    private void SecondEmailEditTextOnTextChanged(object? sender, TextChangedEventArgs textChangedEventArgs)
    {
        if (ViewModel is not null)
        {
            // Stores the text, or null when args or text are missing, then writes the view model's
            // value back so the field shows what the view model now holds.
            ViewModel.SecondEmail = textChangedEventArgs?.Text?.ToString();
            SetSecondEmailEditText();
        }
    }

    private void FirstEmailEditTextOnTextChanged(object? sender, TextChangedEventArgs textChangedEventArgs)
    {
        if (ViewModel is not null)
        {
            ViewModel.FirstEmail = textChangedEventArgs?.Text?.ToString();
            SetFirstEmailEditText();
        }
    }

    private void EditTextOnFocusChanged(object? sender, View.FocusChangeEventArgs e)
    {
        if (e.HasFocus)
        {
            // Only gaining focus clears the indicators; losing it changes nothing.
            ViewModel?.ResetErrorsIndicators();
        }
    }

    protected override void OnPause()
    {
        base.OnPause();

        // Asks the view model to save the entry each time the activity is paused.
        ViewModel?.SaveParameterEntry();
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        _emailFragment = null;
        _emailRelativeLayout = null;
    }
}
