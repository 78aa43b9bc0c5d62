/*
 * Hosts the last-name step of account creation: OnStart places a LastNameFragment in its
 * container, text typed in the fragment flows through OnLastNameTextFieldTextChanged into the view
 * model, and view model property changes flow back to the fragment through the Set helpers.
 * UpdateBindings pushes the title, text and invalid message in one pass, while
 * OnViewModelPropertyChanged refreshes only the part tied to the changed property. The fragment
 * field is shared by all these paths, so each of them skips its work while that field is null.
 * OnPause saves the entry, and Cleanup disposes and clears both held views.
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

/// <summary>
/// Sign-up step for the last name; works like the first-name step.
/// </summary>
[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class LastNameActivity : WizardStepActivityBase<CreateAccountLastNameViewModel>
{
    /// <summary>
    /// Tag under which the fragment is registered with the fragment manager; OnStart uses it both
    /// to look the fragment up and to add it.
    /// </summary>
    private const string LastNameFragment = "LastNameFragment";

    /// <summary>
    /// Set in OnStart; null before that and again after Cleanup.
    /// </summary>
    private LastNameFragment? _lastNameFragment;
    /// <summary>
    /// Root layout of the step; it takes focus in BeforeNavigatingNext.
    /// </summary>
    private RelativeLayout? _createAccountLastNameRelativeLayout;

    protected override int LayoutId => Resource.Layout.activity_create_account_last_name;

    public LastNameActivity()
    {
    }

    public LastNameActivity(IntPtr handle, JniHandleOwnership transfer)
       : base(handle, transfer)
    {
    }

    protected override void OnStart()
    {
        base.OnStart();

        // Reuses the fragment already registered under the tag, so recreation does not add a
        // duplicate.
        _lastNameFragment = (LastNameFragment?)SupportFragmentManager.FindFragmentByTag(LastNameFragment)
                          ?? new LastNameFragment();

        // Unlike the other steps there is no null check; the coalesce above always gives a
        // fragment.
        SupportFragmentManager?.BeginTransaction().Replace(Resource.Id.create_account_Last_name,
                                                           _lastNameFragment,
                                                           LastNameFragment)
                               .CommitAllowingStateLoss();
    }

    protected override void FindControls()
    {
        base.FindControls();

        _createAccountLastNameRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.createAccountLastNameRelativeLayout);
    }

    protected override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();

        if (_lastNameFragment is not null)
        {
            // If the fragment is still null at this point, no handler is attached and typed text
            // does not reach the view model.
            _lastNameFragment.LastNameTextChanged += OnLastNameTextFieldTextChanged;
        }
    }

    protected override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();

        if (_lastNameFragment is not null)
        {
            _lastNameFragment.LastNameTextChanged -= OnLastNameTextFieldTextChanged;
        }
    }

    private void OnLastNameTextFieldTextChanged(object? sender, TextChangedEventArgs textChangedEventArgs)
    {
        if (ViewModel is not null)
        {
            // Errors are cleared on every text change, before the new value is stored.
            ViewModel.ResetErrorsIndicators();
            // Unlike the first-name step this may store null when the event or its text is null.
            ViewModel.LastName = textChangedEventArgs?.Text?.ToString();
        }
    }

    protected override void OnViewModelPropertyChanged(string propertyName)
    {
        base.OnViewModelPropertyChanged(propertyName);

        switch (propertyName)
        {
            // A FirstName change refreshes the last-name title, which may be built from the first
            // name.
            case nameof(DradaDor.Core.Modules.UserData.LastNameViewModel.FirstName):
                SetLastNameTextView();
                break;
            case nameof(CreateAccountLastNameViewModel.LastName):
                SetLastNameEditText();
                break;
            // A change to either CanContinue or InvalidMessage refreshes only the invalid message
            // label.
            case nameof(CreateAccountLastNameViewModel.CanContinue):
            case nameof(CreateAccountLastNameViewModel.InvalidMessage):
                SetInvalidMessage();
                break;
        }
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        SetLastNameTextView();
        SetLastNameEditText();
        SetInvalidMessage();
    }

    private void SetInvalidMessage()
    {
        if (ViewModel is null)
        {
            return;
        }

        // A null message becomes an empty string, so with no InvalidMessage the fragment receives
        // "" and sets the label's text and visibility from that.
        _lastNameFragment?.SetInvalidMessageLabelTextAndVisibility(ViewModel.InvalidMessage ?? string.Empty);
    }

    protected override void BeforeNavigatingNext()
    {
        base.BeforeNavigatingNext();

        // Taking focus off the edit field first lets the keyboard be hidden cleanly.
        _createAccountLastNameRelativeLayout?.RequestFocus();

        KeyboardHelper.HideSoftKeyboard(this);
    }

    private void SetLastNameTextView()
    {
        // A null view model or a null title gives an empty title.
        _lastNameFragment?.SetLastNameTitle(ViewModel?.LastNameTitle ?? string.Empty);
    }

    private void SetLastNameEditText()
    {
        // With no view model or a null LastName, the field is set to an empty string.
        _lastNameFragment?.SetLastNameEditText(ViewModel?.LastName ?? string.Empty);
    }

    protected override void OnPause()
    {
        base.OnPause();

        // Runs on each pause while a view model exists.
        ViewModel?.SaveParameterEntry();
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        // The fields are nulled after disposal, so the handlers and setters above, which all check
        // for null, then do nothing.
        _lastNameFragment?.Dispose();
        _lastNameFragment = null;

        _createAccountLastNameRelativeLayout?.Dispose();
        _createAccountLastNameRelativeLayout = null;
    }
}
