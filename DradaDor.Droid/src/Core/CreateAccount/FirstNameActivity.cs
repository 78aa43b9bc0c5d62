/*
 * Hosts the first-name step of the account-creation wizard inside a FirstNameFragment. OnStart
 * calls LoadFragment, which reuses the fragment registered under FirstNameTag or adds a new one.
 * Each text change clears the view model's error indicators and stores the name. Changes to
 * FirstName, FirstNameTitle, CanContinue and InvalidMessage are pushed back to the fragment.
 * Cleanup disposes the fragment and layout wrappers and drops both references.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using Android.Widget;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.CreateAccount;

[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class FirstNameActivity : WizardStepActivityBase<CreateAccountFirstNameViewModel>
{
    private const string FirstNameTag = "FirstNameTag";

    private FirstNameFragment? _firstNameFragment;
    private RelativeLayout? _createAccountFirstNameRelativeLayout;

    protected override int LayoutId => Resource.Layout.activity_create_account_first_name;

    public FirstNameActivity()
    {
    }

    public FirstNameActivity(IntPtr handle, JniHandleOwnership transfer)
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
        // A fragment restored under FirstNameTag is reused, so recreating the activity does not
        // leave two copies in the container.
        _firstNameFragment = (FirstNameFragment?)SupportFragmentManager.FindFragmentByTag(FirstNameTag)
                          ?? new FirstNameFragment();

        if (_firstNameFragment is not null)
        {
            // CommitAllowingStateLoss does not throw if the activity state was already saved, but
            // the replacement can then be lost when the activity is recreated.
            SupportFragmentManager?.BeginTransaction()
                                   .Replace(Resource.Id.create_account_first_name,
                                            _firstNameFragment,
                                            FirstNameTag)
                                   .CommitAllowingStateLoss();
        }
    }

    protected override void FindControls()
    {
        base.FindControls();

        _createAccountFirstNameRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.createAccountFirstNameRelativeLayout);
    }

    protected override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();

        // Subscribes only if LoadFragment has already set the fragment; otherwise no text changes
        // reach the view model.
        if (_firstNameFragment is not null)
        {
            _firstNameFragment.FirstNameTextChanged += FirstNameFragmentOnFirstNameTextChanged;
        }
    }

    protected override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();

        if (_firstNameFragment is not null)
        {
            _firstNameFragment.FirstNameTextChanged -= FirstNameFragmentOnFirstNameTextChanged;
        }
    }

    private void FirstNameFragmentOnFirstNameTextChanged(object? sender, TextChangedEventArgs e)
    {
        if (ViewModel is not null)
        {
            // Errors are reset before the new value is stored, so each keystroke starts without an
            // old error. Missing text is stored as an empty string.
            ViewModel.ResetErrorsIndicators();
            ViewModel.FirstName = e?.Text?.ToString() ?? string.Empty;
        }
    }

    protected override void OnViewModelPropertyChanged(string propertyName)
    {
        base.OnViewModelPropertyChanged(propertyName);

        switch (propertyName)
        {
            case nameof(CreateAccountFirstNameViewModel.FirstName):
                SetFirstNameEditText();
                break;
            case nameof(CreateAccountFirstNameViewModel.FirstNameTitle):
                SetFirstNameTitle();
                break;
            // Both properties refresh the message label, which gets an empty string when
            // InvalidMessage is null.
            case nameof(CreateAccountFirstNameViewModel.CanContinue):
            case nameof(CreateAccountFirstNameViewModel.InvalidMessage):
                SetInvalidMessage();
                break;
        }
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        // Pushes every bound value at once, the same way the property-changed cases do one at a
        // time.
        SetFirstNameEditText();
        SetFirstNameTitle();
        SetInvalidMessage();
    }

    private void SetInvalidMessage()
    {
        if (ViewModel is null)
        {
            return;
        }

        _firstNameFragment?.SetInvalidMessageLabelTextAndVisibility(ViewModel.InvalidMessage ?? string.Empty);
    }

    protected override void BeforeNavigatingNext()
    {
        base.BeforeNavigatingNext();

        // Moves focus off the name field onto the layout before the keyboard is hidden, so no edit
        // text keeps it.
        _createAccountFirstNameRelativeLayout?.RequestFocus();

        KeyboardHelper.HideSoftKeyboard(this);
    }

    private void SetFirstNameTitle()
    {
        _firstNameFragment?.SetFirstNameTitle(ViewModel?.FirstNameTitle ?? string.Empty);
    }

    private void SetFirstNameEditText()
    {
        _firstNameFragment?.SetFirstNameEditText(ViewModel?.FirstName ?? string.Empty);
    }

    protected override void OnPause()
    {
        base.OnPause();

        // Asks the view model to save the entry on every pause.
        ViewModel?.SaveParameterEntry();
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        _firstNameFragment?.Dispose();
        _firstNameFragment = null;

        _createAccountFirstNameRelativeLayout?.Dispose();
        _createAccountFirstNameRelativeLayout = null;
    }
}
