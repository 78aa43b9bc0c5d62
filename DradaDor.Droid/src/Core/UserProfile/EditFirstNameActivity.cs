/*
 * Provides a screen for editing the user's first name, hosting a single fragment that holds the
 * text field, title and error label. Each text change in the fragment resets the view model's
 * indicators and stores the new name. View model notifications then refresh the fragment's text,
 * title and invalid message, and in mandatory flows they also enable or disable the confirm
 * button. Confirm and cancel start view model commands without awaiting them, passing the view
 * model's ErrorHandler along.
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
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.UserProfile;

[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class EditFirstNameActivity : ActivityBaseWithRetry<EditFirstNameViewModel>
{
    public static string FirstNameExtra = "FirstNameExtra";
    public static string IsMandatoryExtra = "IsMandatoryExtra";
    public static string DoesNeedVerificationExtra = "DoesNeedVerificationExtra";

    private TextView _editFirstNameTitleTextView;
    private AppCompatImageButton _cancelButton;
    private AppCompatButton _confirmButton;
    private RelativeLayout _editFirstNameRelativeLayout;
    private FirstNameFragment _firstNameFragment;

    private const string FirstNameTag = "FirstNameTag";

    protected override int LayoutId => Resource.Layout.EditFirstNameView;

    protected override int? LoaderAnimationId => Resource.Id.LoaderLineAnimationView;

    protected override int? ErrorViewId => Resource.Id.RetryableErrorView;

    public EditFirstNameActivity()
    {
    }

    public EditFirstNameActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        : base(handle, transfer)
    {
    }

    /// <summary>
    /// The fragment is attached on every start and is reused by tag when the fragment manager
    /// already holds it.
    /// </summary>
    protected override void OnStart()
    {
        base.OnStart();
        LoadFragment();
    }

    protected override void FindControls()
    {
        base.FindControls();
        var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.title_toolbar);
        if (toolbar is not null)
        {
            _editFirstNameTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.TitleTextView);
            _cancelButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.BackEditFirstNameImageButton);
        }

        _editFirstNameRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.EditFirstNameRelativeLayout);
        _confirmButton = FindViewById<AppCompatButton>(Resource.Id.ConfirmNewFirstNameButton);
    }

    protected override void SetupControls()
    {
        base.SetupControls();

        if (_editFirstNameTitleTextView is not null)
        {
            _editFirstNameTitleTextView.Text = DradaDor.Localization.Strings.Modify_First_Name;
        }

        if (_confirmButton is not null)
        {
            _confirmButton.Text = DradaDor.Localization.Strings.Confirm;
        }
    }

    protected override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();
        if (_cancelButton != null)
        {
            _cancelButton.Click += CancelButtonOnClick;
        }
        if (_confirmButton != null)
        {
            _confirmButton.Click += ConfirmButtonOnClick;
        }
        // The text handler is attached only if the fragment field is already set when this runs.
        if (_firstNameFragment != null)
        {
            _firstNameFragment.FirstNameTextChanged += FirstNameFragmentOnFirstNameTextChanged;
        }
    }

    protected override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();

        if (_cancelButton is not null)
        {
            _cancelButton.Click -= CancelButtonOnClick;
        }
        
        if (_confirmButton is not null)
        {
            _confirmButton.Click -= ConfirmButtonOnClick;
        }

        if (_firstNameFragment is not null)
        {
            _firstNameFragment.FirstNameTextChanged -= FirstNameFragmentOnFirstNameTextChanged;
        }
    }

    /// <summary>
    /// Indicators are reset before the new name is stored, so an earlier error clears as soon as
    /// the user types. A null Text becomes an empty name, and a null view model makes the button
    /// check below evaluate to false.
    /// </summary>
    private void FirstNameFragmentOnFirstNameTextChanged(object sender, TextChangedEventArgs e)
    {
        if (ViewModel is not null)
        {
            ViewModel.ResetIndicators();

            ViewModel.FirstName = e?.Text?.ToString() ?? string.Empty;
        }

        // This check accepts any character, so text made only of spaces enables the button here.
        // SetFirstNameEditText uses IsNullOrWhiteSpace instead and disables the button for that
        // same text.
        if ((ViewModel?.IsMandatory ?? false) && _confirmButton != null)
        {
            _confirmButton.Enabled = e?.Text?.ToString().Length > 0;
        }
    }

    /// <summary>
    /// Moving focus to the layout takes it off the edit text before the keyboard is hidden and the
    /// confirm command starts.
    /// </summary>
    private void ConfirmButtonOnClick(object sender, EventArgs e)
    {
        _editFirstNameRelativeLayout?.RequestFocus();
        KeyboardHelper.HideSoftKeyboard(this);

        ViewModel?.ConfirmCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
    }

    private void CancelButtonOnClick(object sender, EventArgs e)
    {
        ViewModel?.CancelCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
    }

    /// <summary>
    /// Replace puts this fragment in the container under its tag, so the next start finds and
    /// reuses it.
    /// </summary>
    private void LoadFragment()
    {
        _firstNameFragment = (FirstNameFragment)SupportFragmentManager.FindFragmentByTag(FirstNameTag)
                             ?? new FirstNameFragment();

        if (_firstNameFragment != null)
        {
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.FirstNameViewContainer, _firstNameFragment, FirstNameTag)
                .CommitAllowingStateLoss();
        }
    }

    protected override DradaDor.Base.ViewModels.IParameterReader GetParameterReaderFor(Intent intent)
    {
        return new EditFirstNameParameterReader(intent);
    }

    protected override DradaDor.Base.ViewModels.IParameterWriter GetParameterWriterFor(int requestCode, Intent intent)
    {
        return new EditFirstNameParameterWriter(intent);
    }

    /// <summary>
    /// A change to either CanContinue or InvalidMessage refreshes the same error label.
    /// </summary>
    protected override void OnViewModelPropertyChanged(string propertyName)
    {
        base.OnViewModelPropertyChanged(propertyName);

        switch (propertyName)
        {
            case nameof(ViewModel.FirstName):
                SetFirstNameEditText();
                break;

            case nameof(ViewModel.FirstNameTitle):
                SetFirstNameTitle();
                break;

            case nameof(ViewModel.CanContinue):
            case nameof(ViewModel.InvalidMessage):
                SetInvalidMessage();
                break;
        }
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        SetFirstNameEditText();
        SetFirstNameTitle();
        SetInvalidMessage();
    }

    /// <summary>
    /// A null InvalidMessage is passed to the fragment as an empty string.
    /// </summary>
    private void SetInvalidMessage()
    {
        if (ViewModel is null)
        {
            return;
        }
        _firstNameFragment?.SetInvalidMessageLabelTextAndVisibility(ViewModel.InvalidMessage ?? string.Empty);
    }

    private void SetFirstNameTitle()
    {
        _firstNameFragment?.SetFirstNameTitle(ViewModel?.FirstNameTitle ?? string.Empty);
    }

    /// <summary>
    /// In mandatory flows the button follows the stored name: a name of "Ann" enables it, while an
    /// empty name or one like "  " disables it.
    /// </summary>
    private void SetFirstNameEditText()
    {
        _firstNameFragment?.SetFirstNameEditText(ViewModel?.FirstName ?? string.Empty);

        if ((ViewModel?.IsMandatory ?? false) && _confirmButton != null)
        {
            _confirmButton.Enabled = !string.IsNullOrWhiteSpace(ViewModel?.FirstName);
        }
    }

    /// <summary>
    /// The fragment and the layout are disposed; the toolbar views and the confirm button are only
    /// dereferenced.
    /// </summary>
    protected override void Cleanup()
    {
        base.Cleanup();

        _cancelButton = null;
        _confirmButton = null;
        _editFirstNameTitleTextView = null;
        _firstNameFragment?.Dispose();
        _firstNameFragment = null;
        _editFirstNameRelativeLayout?.Dispose();
        _editFirstNameRelativeLayout = null;
    }
}
