/*
 * Hosts the password step of the account-creation wizard inside a PasswordFragment with two
 * password fields and a list of format validators. OnStart hands the view model a command that
 * clears the fragment's fields, then loads the fragment. OnResume fills in the fragment's title,
 * hints and error texts. Typed passwords reach the view model as char arrays, and mismatch, format
 * and validator changes come back as frame and error-label updates. UpdateBindings and Cleanup
 * both wipe the passwords from the view model and the fragment.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using Android.Views;
using DradaDor.Base.Commands;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.CreateAccount;

[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class PasswordActivity : WizardStepActivityBase<CreateAccountPasswordViewModel>
{
    private const string PasswordFragmentTag = "PasswordFragment";

    private PasswordFragment? _passwordFragment;

    protected override int LayoutId => Resource.Layout.activity_create_account_password;

    public PasswordActivity()
    {
    }

    public PasswordActivity(IntPtr handle, JniHandleOwnership transfer)
        : base(handle, transfer)
    {
    }

    protected override void OnStart()
    {
        base.OnStart();

        if (ViewModel is not null)
        {
            // Reassigned on every start and set to null in Cleanup, so the view model can clear
            // the fragment's fields through HandleCleanPassword only while the activity is set up.
            ViewModel.ClearPasswordFieldsAsyncCommand = Command.ReverseAsync(HandleCleanPassword, null, null);
        }

        LoadFragment();
    }

    private void LoadFragment()
    {
        // Reuses a fragment the manager restored under PasswordFragmentTag; otherwise a new one is
        // made.
        _passwordFragment = (PasswordFragment?)SupportFragmentManager.FindFragmentByTag(PasswordFragmentTag)
                                ?? new PasswordFragment();

        using (SupportFragmentManager.BeginTransaction())
        {
            if (_passwordFragment is not null)
            {
                // The replacement is committed with state loss allowed, so it does not throw after
                // the activity state was saved.
                SupportFragmentManager?.BeginTransaction().Replace(Resource.Id.create_account_password,
                                                                   _passwordFragment,
                                                                   PasswordFragmentTag)
                                                          .CommitAllowingStateLoss();
            }
        }
    }

    protected override void OnResume()
    {
        base.OnResume();

        SetUpFragmentControls();
    }

    private void SetUpFragmentControls()
    {
        if (_passwordFragment is not null)
        {
            _passwordFragment.SetPasswordPageTitle(Strings.Create_Account_Password_Step_Title);
            // Sets only fixed localized texts and hides the current-password field, so it can run
            // again on every resume.
            _passwordFragment.SetCurrentPasswordVisibility(false);
            _passwordFragment.SetFirstPasswordHint(Strings.Create_Account_Password_Step_Password_PlaceHolder);
            _passwordFragment.SetSecondPasswordHint(Strings.Create_Account_Password_Step_ConfirmPassword_PlaceHolder);
            _passwordFragment.SetFormatErrorMessage(Strings.CreateAccount_Password_Error_Message);
            _passwordFragment.SetMismatchErrorMessage(Strings.Create_Account_Password_Step_ConfirmPassword_Error_Text);
        }
    }

    protected override void BeforeNavigatingNext()
    {
        base.BeforeNavigatingNext();

        // Moves focus off the password fields onto the validator list before the keyboard is
        // hidden.
        _passwordFragment?.RequestFocusForValidatorsCollection();

        KeyboardHelper.HideSoftKeyboard(this);
    }

    protected override void OnViewModelPropertyChanged(string propertyName)
    {
        base.OnViewModelPropertyChanged(propertyName);

        switch (propertyName)
        {
            case nameof(CreateAccountPasswordViewModel.PasswordFormatValidatorViewModels):
                SetValidators();
                break;
            case nameof(CreateAccountPasswordViewModel.DoPasswordsMismatch):
                SetPasswordsMismatchError();
                break;
            case nameof(CreateAccountPasswordViewModel.IsPasswordFormatInvalid):
                SetInvalidFormatError();
                break;
        }
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        SetValidators();
        // Clearing runs before the two error setters. Every binding refresh therefore starts with
        // empty passwords and reset indicators, and the error frames then follow the view model's
        // current flags.
        CleanPassword();
        SetPasswordsMismatchError();
        SetInvalidFormatError();
    }

    private void SetValidators()
    {
        _passwordFragment?.SetValidators(ViewModel?.PasswordFormatValidatorViewModels);
    }

    private void SetPasswordsMismatchError()
    {
        if (ViewModel is null || _passwordFragment is null)
        {
            return;
        }

        // A mismatch switches the edit text frames to the mismatch style; otherwise they go back
        // to the default frames. The error label then follows the flag.
        if (ViewModel.DoPasswordsMismatch)
        {
            _passwordFragment.UpdateEditTextFramesInCaseOfMismatch();
        }
        else
        {
            _passwordFragment.SetDefaultEditTextFrames();
        }

        _passwordFragment.SetPasswordsMismatchErrorVisibility(ViewModel.DoPasswordsMismatch);
    }

    private void SetInvalidFormatError()
    {
        if (ViewModel is null || _passwordFragment is null)
        {
            return;
        }

        // Same pattern as the mismatch case, using the invalid-format frame and label.
        if (ViewModel.IsPasswordFormatInvalid)
        {
            _passwordFragment.UpdateEditTextFrameInCaseOfInvalidFormat();
        }
        else
        {
            _passwordFragment.SetDefaultEditTextFrames();
        }

        _passwordFragment.SetInvalidFormatErrorVisibility(ViewModel.IsPasswordFormatInvalid);
    }

    protected override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();

        if (_passwordFragment is not null)
        {
            _passwordFragment.OnFirstPasswordEditTexChanged += FirstPasswordEditTextOnTextChanged;
            _passwordFragment.OnSecondPasswordEditTexChanged += SecondPasswordEditTextOnTextChanged;
            _passwordFragment.OnFieldEditTextFocusChanged += EditTextOnFocusChanged;
            _passwordFragment.OnContinueKeyPressed += KeyboardOnContinueKeyPressed;
        }
    }

    private Task HandleCleanPassword()
    {
        _passwordFragment?.ClearAllPasswordFields();

        // Returns a completed task because the clearing above is synchronous.
        return Task.CompletedTask;
    }

    protected override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();

        if (_passwordFragment is not null)
        {

            _passwordFragment.OnFirstPasswordEditTexChanged -= FirstPasswordEditTextOnTextChanged;
            _passwordFragment.OnSecondPasswordEditTexChanged -= SecondPasswordEditTextOnTextChanged;
            _passwordFragment.OnFieldEditTextFocusChanged -= EditTextOnFocusChanged;
            _passwordFragment.OnContinueKeyPressed -= KeyboardOnContinueKeyPressed;
        }
    }

    private void FirstPasswordEditTextOnTextChanged(object? sender, TextChangedEventArgs textChangedEventArgs)
    {
        if (ViewModel is not null)
        {
            // The typed characters are copied into a new char array. An empty array is stored when
            // args or text are missing, so this handler never sets the property to null.
            ViewModel.FirstPassword = textChangedEventArgs?.Text?.ToArray() ?? Array.Empty<char>();
        }
    }

    private void SecondPasswordEditTextOnTextChanged(object? sender, TextChangedEventArgs textChangedEventArgs)
    {
        if (ViewModel is not null)
        {
            ViewModel.SecondPassword = textChangedEventArgs?.Text?.ToArray() ?? Array.Empty<char>();
        }
    }

    private void EditTextOnFocusChanged(object? sender, View.FocusChangeEventArgs e)
    {
        // Only gaining focus clears the error indicators; losing it changes nothing.
        if (e.HasFocus)
        {
            ViewModel?.ResetErrorsIndicators();
        }
    }

    private void CleanPassword()
    {
        ViewModel?.ClearPasswords();
        ViewModel?.ResetErrorsIndicators();
        _passwordFragment?.ClearAllPasswordFields();
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        // Wipes the passwords from the view model and the fragment before the fragment is disposed
        // and released.
        CleanPassword();

        _passwordFragment?.Dispose();
        _passwordFragment = null;

        if (ViewModel is not null)
        {
            // Drops the command so the view model no longer reaches into this activity's fragment.
            ViewModel.ClearPasswordFieldsAsyncCommand = null;
        }
    }
}
