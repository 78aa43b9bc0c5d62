/*
 * Shows the address-editing screen: the activity hosts an AddressFragment and keeps its fields in
 * step with an EditAddressViewModel in both directions. View-model property changes go through
 * OnViewModelPropertyChanged to per-field setters that show, hide, lock and fill the fragment's
 * inputs. Text typed into the fragment is written back into ViewModel.UserProfileAddress by the
 * text-changed handlers, which also re-check the confirm button. Results from the autocomplete and
 * country screens come back through OnActivityResult and are handed to the view model through a
 * parameter reader. The fragment must exist before SubscribeToViewEvents runs, or its events are
 * never hooked.
 */
using System;
using System.Reactive.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.CreateAccount;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Models;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.Core.UserProfile;

[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class EditAddressActivity : ActivityBaseWithRetry<EditAddressViewModel>
{
    /// <summary>
    /// Tag used both to find a fragment the fragment manager restored and to register the one this
    /// activity adds, so the two stay matched.
    /// </summary>
    private const string AddressTag = nameof(AddressTag);

    /// <summary>
    /// Because of nameof, each key's value is its own identifier, for example StreetNumberExtra
    /// holds "StreetNumberExtra".
    /// </summary>
    public const string StreetNumberExtra = nameof(StreetNumberExtra);
    public const string StreetNameExtra = nameof(StreetNameExtra);
    public const string CityNameExtra = nameof(CityNameExtra);
    public const string ZipCodeExtra = nameof(ZipCodeExtra);
    public const string CountyNameExtra = nameof(CountyNameExtra);
    public const string CountryExtra = nameof(CountryExtra);
    public const string IsHomeAddressExtra = nameof(IsHomeAddressExtra);

    private AppCompatImageButton? _cancelButton;
    private Button? _confirmButton;
    private TextView? _titleTextView;
    private RelativeLayout? _editAddressRelativeLayout;

    /// <summary>
    /// Null until LoadFragment runs and again after Cleanup; every call into it uses ?. so that
    /// updates arriving in those gaps are dropped.
    /// </summary>
    private AddressFragment? _addressFragment;

    /// <summary>
    /// Resource ids handed to the base activity for the layout, the error view and the loader
    /// animation.
    /// </summary>
    protected override int LayoutId => DradaDor.Droid.Resource.Layout.activity_edit_address;

    protected override int? ErrorViewId => DradaDor.Droid.Resource.Id.editAddressErrorView;

    protected override int? LoaderAnimationId => DradaDor.Droid.Resource.Id.editAddressLoaderAnimation;

    // Used by .NET for Android
    // ReSharper disable once UnusedMember.Global
    public EditAddressActivity()
    {
    }

    // Used by .NET for Android
    // ReSharper disable once UnusedMember.Global
    public EditAddressActivity(IntPtr handle, JniHandleOwnership transfer)
        : base(handle, transfer)
    {
    }

    /// <summary>
    /// The first start and any start after Cleanup load the fragment; later starts keep it and only
    /// clear the view model's error indicators.
    /// </summary>
    protected override void OnStart()
    {
        base.OnStart();

        if (_addressFragment == null)
        {
            LoadFragment();
        }
        else
        {
            ViewModel?.ResetErrorIndicators();
        }
    }

    private void LoadFragment()
    {
        // An existing fragment under AddressTag, such as one the manager restored after
        // recreation, is reused so that two copies are not created.
        _addressFragment = (AddressFragment?)SupportFragmentManager.FindFragmentByTag(AddressTag) ?? new AddressFragment();

        // CommitAllowingStateLoss lets the replace run even after instance state was saved, at the
        // cost that the transaction may be lost if that state is restored later.
        SupportFragmentManager
            ?.BeginTransaction()
            .Replace(DradaDor.Droid.Resource.Id.editAddressContentFrameLayout, _addressFragment, AddressTag)
            .CommitAllowingStateLoss();
    }

    protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
    {
        base.OnActivityResult(requestCode, resultCode, data);

        // Null data, null extras and empty extras all make the expression true, so the result is
        // ignored.
        if (data?.Extras?.IsEmpty ?? true)
        {
            return;
        }

        if (ViewModel == null)
        {
            return;
        }

        // Which screen returned is decided only by the view model's
        // IsNavigatingFromAddressAutocomplete flag: address predictions when it is set, country
        // selection otherwise.
        IParameterReader reader = ViewModel.IsNavigatingFromAddressAutocomplete
            ? GetParameterReaderForAddressPrediction(data)
            : GetParameterReaderForCountrySelection(data);

        // A null task means the view model had nothing to run; otherwise it runs unawaited and its
        // errors go to the view model's ErrorHandler.
        var task = ViewModel.OnModalResultAsync(reader);

        if (task == null)
        {
            return;
        }

        task.FireAndForgetSafeAsync(ViewModel.ErrorHandler, methodName: nameof(this.OnActivityResult));
    }

    private static IParameterReader GetParameterReaderForCountrySelection(Intent data)
    {
        return new CountryPrefixResultReader(data);
    }

    private static IParameterReader GetParameterReaderForAddressPrediction(Intent data)
    {
        return new PredictionParameterReader(data);
    }

    protected override void FindControls()
    {
        base.FindControls();

        // The cancel button and title are looked up inside the toolbar, so if the toolbar is
        // missing both stay null and their later uses are skipped.
        if (FindViewById<AndroidX.AppCompat.Widget.Toolbar>(DradaDor.Droid.Resource.Id.editAddressToolbar)
            is { } editAddressToolbar)
        {
            _cancelButton =
                editAddressToolbar.FindViewById<AppCompatImageButton>(DradaDor.Droid.Resource.Id
                    .cancelImageButton);
            _titleTextView = editAddressToolbar.FindViewById<TextView>(DradaDor.Droid.Resource.Id
                .titleTextView);
        }

        _editAddressRelativeLayout = FindViewById<RelativeLayout>(DradaDor.Droid.Resource.Id.editAddressLayout);
        _confirmButton = FindViewById<Button>(DradaDor.Droid.Resource.Id.confirmButton);
    }

    /// <summary>
    /// Reads the parameters this activity was started with.
    /// </summary>
    protected override IParameterReader GetParameterReaderFor(Intent intent)
    {
        return new EditAddressParameterReader(intent);
    }

    /// <summary>
    /// The writer is picked by the destination activity type; any destination other than these two
    /// gets the EditAddressParameterWriter.
    /// </summary>
    protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
    {
        if (activity == typeof(SearchAutocompletePredictionsActivity))
        {
            return new AddressAutocompleteParameterWriter(intent);
        }

        if (activity == typeof(CountryPrefixSelectionActivity))
        {
            return new CountryPrefixResultWriter(intent);
        }

        return new EditAddressParameterWriter(intent);
    }

    protected override void SetupControls()
    {
        base.SetupControls();

        if (_titleTextView != null)
        {
            _titleTextView.Text = Strings.User_Profile_Modify_Address;
        }

        if (_confirmButton != null)
        {
            _confirmButton.Text = Strings.Confirm;
        }
    }

    /// <summary>
    /// The button is enabled only while CheckForIsMandatory returns true; it is re-checked after
    /// every field refresh and every accepted keystroke.
    /// </summary>
    private void EnableConfirmButton()
    {
        if (_confirmButton != null && ViewModel != null)
        {
            _confirmButton.Enabled = ViewModel.CheckForIsMandatory();
        }
    }

    protected override void OnViewModelPropertyChanged(string propertyName)
    {
        base.OnViewModelPropertyChanged(propertyName);

        // Property names not listed here are ignored by this activity.
        switch (propertyName)
        {
            case nameof(EditAddressViewModel.IsSearchAddressAutocompleteOn):
                SetSearchAddressAutocompleteVisibility();
                break;
            case nameof(EditAddressViewModel.StreetName):
                SetStreetNameEditText();
                break;
            case nameof(EditAddressViewModel.StreetNumber):
                SetStreetNumberEditText();
                break;
            case nameof(EditAddressViewModel.Zipcode):
                SetZipcodeEditText();
                break;
            case nameof(EditAddressViewModel.Town):
                SetTownNameEditText();
                break;
            case nameof(EditAddressViewModel.County):
                SetCountyNameEditText();
                break;
            case nameof(EditAddressViewModel.Country):
                SetCountryNameEditText();
                break;
            case nameof(EditAddressViewModel.ZipCodeInvalidMessage):
                SetZipCodeInvalidMessage();
                break;
            case nameof(EditAddressViewModel.InformationMissingMessage):
                SetMissingInformationErrorMessage();
                break;
            case nameof(EditAddressViewModel.IsCountryPickList):
                SetCountryPickList();
                break;
        }
    }

    /// <summary>
    /// Refreshes every field at once. Country runs after the other fields, so when
    /// SetCountryNameEditText calls ClearControls, the editable fields filled just before are
    /// blanked again.
    /// </summary>
    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        SetSearchAddressAutocompleteVisibility();
        SetCountryPickList();
        SetStreetNameEditText();
        SetStreetNumberEditText();
        SetZipcodeEditText();
        SetTownNameEditText();
        SetCountyNameEditText();
        SetCountryNameEditText();
        SetZipCodeInvalidMessage();
        SetMissingInformationErrorMessage();
    }

    private void SetCountryPickList()
    {
        // With no view model the fragment gets false for the first argument and null for the
        // second.
        _addressFragment?.SetCountrySelectionView(ViewModel?.IsCountryPickList ?? false, ViewModel?.IsCountryPickList);
    }

    private void SetSearchAddressAutocompleteVisibility()
    {
        if (ViewModel != null)
        {
            _addressFragment?.SetSearchAddressAutocompleteVisibility(ViewModel.IsSearchAddressAutocompleteOn);
        }
    }

    /// <summary>
    /// A field is flagged when it counts as editable (a null config counts as editable) and is
    /// mandatory. Null, empty and whitespace values count as missing: for null, the lifted
    /// comparison null &gt; 0 is false, so the argument is true; "  " trims to length 0, also true;
    /// "Main" gives false.
    /// </summary>
    private void SetErrorBorders()
    {
        if ((ViewModel?.StreetName?.IsEditable ?? true) &&
            ViewModel?.StreetName?.IsMandatory == true)
        {
            _addressFragment?.SetStreetNameValidationError(ViewModel?.UserProfileAddress?.StreetName?.Trim().Length > 0 != true);
        }

        if ((ViewModel?.StreetNumber?.IsEditable ?? true) &&
            ViewModel?.StreetNumber?.IsMandatory == true)
        {
            _addressFragment?.SetStreetNumberValidationError(ViewModel?.UserProfileAddress?.StreetNumber?.Trim().Length > 0 != true);
        }

        if ((ViewModel?.Town?.IsEditable ?? true) &&
            ViewModel?.Town?.IsMandatory == true)
        {
            _addressFragment?.SetTownValidationError(ViewModel?.UserProfileAddress?.CityName?.Trim().Length > 0 != true);
        }

        if ((ViewModel?.Zipcode?.IsEditable ?? true) &&
            ViewModel?.Zipcode?.IsMandatory == true)
        {
            // The zip code is also flagged when it is filled in but the view model holds an
            // invalid-zip message.
            _addressFragment?.SetZipCodeValidationError(ViewModel?.UserProfileAddress?.ZipCode?.Trim().Length > 0 != true ||
                                                        !string.IsNullOrWhiteSpace(ViewModel?.ZipCodeInvalidMessage));
        }

        if ((ViewModel?.County?.IsEditable ?? true) &&
            ViewModel?.County?.IsMandatory == true)
        {
            _addressFragment?.SetCountyValidationError(ViewModel?.UserProfileAddress?.CountyName?.Trim().Length > 0 != true);
        }

        // A country locked by IsNonEditableCountry is never flagged.
        if ((ViewModel?.Country?.IsEditable ?? true) &&
            ViewModel?.IsNonEditableCountry != true)
        {
            if (ViewModel?.Country?.IsMandatory == true)
            {
                _addressFragment?.SetCountryValidationError(ViewModel?.UserProfileAddress?.Country?.Trim().Length > 0 != true);
            }
        }
    }

    /// <summary>
    /// Invisible, not Gone, keeps the message's space in the layout. Borders are only added here;
    /// the text-changed handlers remove them through their reset calls.
    /// </summary>
    private void SetMissingInformationErrorMessage()
    {
        if (ViewModel == null)
        {
            return;
        }

        var hasMissingInformation = !string.IsNullOrWhiteSpace(ViewModel.InformationMissingMessage);
        _addressFragment?.SetMissingInformationErrorMessageVisibility(hasMissingInformation
                                                                          ? ViewStates.Visible
                                                                          : ViewStates.Invisible);

        _addressFragment?.SetMissingInformationErrorMessageText(ViewModel.InformationMissingMessage);

        if (hasMissingInformation)
        {
            SetErrorBorders();
        }
    }

    private void SetZipCodeInvalidMessage()
    {
        if (ViewModel == null)
        {
            return;
        }

        _addressFragment?.SetZipCodeInvalidMessage(ViewModel.ZipCodeInvalidMessage);
    }

    private void SetStreetNameEditText()
    {
        // A null view model or field config hides the field, since != true also holds for null.
        if (ViewModel?.StreetName?.IsDisplayable != true)
        {
            _addressFragment?.SetStreetNameVisibility(ViewStates.Gone);
        }
        else
        {
            // Fields awaiting verification are locked the same way as fields that are not
            // editable.
            if (ViewModel?.StreetName?.IsEditable == false ||
                ViewModel?.StreetName?.DoesNeedVerification == true)
            {
                _addressFragment?.SetStreetNameNonEditable();
            }

            var addressNumber = ViewModel?.UserProfileAddress?.StreetNumber;

            // If there is no Street Number field, append the number to the Street Name
            if (ViewModel?.StreetNumber == null && addressNumber != null)
            {
                // The EndsWith check stops a second append, since this runs on every StreetName
                // change and in UpdateBindings: "Main St" with number "12" becomes "Main St 12"
                // once, and a later call sees the suffix and leaves it. This changes the stored
                // address, not just the displayed text.
                if (!string.IsNullOrWhiteSpace(ViewModel?.UserProfileAddress?.StreetName) && !string.IsNullOrWhiteSpace(addressNumber) &&
                    !ViewModel.UserProfileAddress.StreetName.EndsWith($" {addressNumber}", StringComparison.Ordinal))
                {
                    ViewModel.UserProfileAddress.StreetName += $" {addressNumber}";
                }
            }

            _addressFragment?.SetStreetNameText(ViewModel?.UserProfileAddress?.StreetName ?? string.Empty);

            EnableConfirmButton();
        }
    }

    private void SetStreetNumberEditText()
    {
        // Same pattern as the street name, without the number merge.
        if (ViewModel?.StreetNumber?.IsDisplayable != true)
        {
            _addressFragment?.SetStreetNumberVisibility(ViewStates.Gone);
        }
        else
        {
            if (ViewModel?.StreetNumber?.IsEditable == false ||
                ViewModel?.StreetNumber?.DoesNeedVerification == true)
            {
                _addressFragment?.SetStreetNumberNonEditable();
            }

            _addressFragment?.SetStreetNumberText(ViewModel?.UserProfileAddress?.StreetNumber ?? string.Empty);
            EnableConfirmButton();
        }
    }

    private void SetZipcodeEditText()
    {
        if (ViewModel?.Zipcode?.IsDisplayable != true)
        {
            _addressFragment?.SetZipCodeVisibility(ViewStates.Gone);
        }
        else
        {
            if (ViewModel?.Zipcode?.IsEditable == false ||
                ViewModel?.Zipcode?.DoesNeedVerification == true)
            {
                _addressFragment?.SetZipCodeNonEditable();
            }

            _addressFragment?.SetZipCodeText(ViewModel?.UserProfileAddress?.ZipCode ?? string.Empty);
            EnableConfirmButton();
        }
    }

    private void SetTownNameEditText()
    {
        if (ViewModel?.Town?.IsDisplayable != true)
        {
            _addressFragment?.SetTownVisibility(ViewStates.Gone);
        }
        else
        {
            if (ViewModel?.Town?.IsEditable == false ||
                ViewModel?.Town?.DoesNeedVerification == true)
            {
                _addressFragment?.SetTownNonEditable();
            }

            _addressFragment?.SetTownText(ViewModel?.UserProfileAddress?.CityName ?? string.Empty);
            EnableConfirmButton();
        }
    }

    private void SetCountyNameEditText()
    {
        if (ViewModel?.County?.IsDisplayable != true)
        {
            _addressFragment?.SetCountyVisibility(ViewStates.Gone);
        }
        else
        {
            if (ViewModel?.County?.IsEditable == false ||
                ViewModel?.County?.DoesNeedVerification == true)
            {
                _addressFragment?.SetCountyNonEditable();
            }

            _addressFragment?.SetCountyText(ViewModel?.UserProfileAddress?.CountyName ?? string.Empty);
            EnableConfirmButton();
        }
    }

    private void SetCountryNameEditText()
    {
        if (ViewModel?.Country?.IsDisplayable != true)
        {
            _addressFragment?.SetCountryVisibility(ViewStates.Gone);
        }
        else
        {
            if (ViewModel?.IsNonEditableCountry == true)
            {
                _addressFragment?.SetCountryNonEditable();

                // When no country is stored yet, the editable fields are blanked and the view
                // model's display name is shown in its place.
                if (string.IsNullOrWhiteSpace(ViewModel?.UserProfileAddress?.Country))
                {
                    ClearControls();
                    _addressFragment?.SetCountryText(ViewModel?.CountryDisplayName);
                    return;
                }

                _addressFragment?.SetCountryText(ViewModel?.UserProfileAddress?.Country);

                return;
            }

            if (ViewModel?.Country?.IsEditable == false ||
                ViewModel?.Country?.DoesNeedVerification == true)
            {
                _addressFragment?.SetCountryNonEditable();
            }

            // For an unlocked country the display name is shown, not the raw
            // UserProfileAddress.Country value.
            _addressFragment?.SetCountryText(ViewModel?.CountryDisplayName ?? string.Empty);
            EnableConfirmButton();
        }
    }

    /// <summary>
    /// Only fields that count as editable (a null config counts as editable) and are not awaiting
    /// verification are blanked, so locked or verified values survive. The country field is not
    /// touched here.
    /// </summary>
    private void ClearControls()
    {
        if ((ViewModel?.StreetName?.IsEditable ?? true) &&
            ViewModel?.StreetName?.DoesNeedVerification != true)
        {
            _addressFragment?.SetStreetNameText(string.Empty);
        }

        if ((ViewModel?.StreetNumber?.IsEditable ?? true) &&
            ViewModel?.StreetNumber?.DoesNeedVerification != true)
        {
            _addressFragment?.SetStreetNumberText(string.Empty);
        }

        if ((ViewModel?.Town?.IsEditable ?? true) &&
            ViewModel?.Town?.DoesNeedVerification != true)
        {
            _addressFragment?.SetTownText(string.Empty);
        }

        if ((ViewModel?.Zipcode?.IsEditable ?? true) &&
            ViewModel?.Zipcode?.DoesNeedVerification != true)
        {
            _addressFragment?.SetZipCodeText(string.Empty);
        }

        if ((ViewModel?.County?.IsEditable ?? true) &&
            ViewModel?.County?.DoesNeedVerification != true)
        {
            _addressFragment?.SetCountyText(string.Empty);
        }
    }

    /// <summary>
    /// Every handler added here has a matching removal in UnsubscribeFromViewEvents; the two lists
    /// must stay paired, or repeated subscriptions will stack handlers.
    /// </summary>
    protected override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();

        if (_cancelButton != null)
        {
            _cancelButton.Click += CancelButtonClick;
        }

        // If the fragment is still null at this point, none of its events are hooked and typed
        // text never reaches the view model.
        if (_addressFragment != null)
        {
            _addressFragment.StreetNameTextChanged += StreetNameFieldOnFieldTextChanged;
            _addressFragment.StreetNumberTextChanged += StreetNumberFieldOnFieldTextChanged;
            _addressFragment.ZipCodeTextChanged += ZipcodeFieldOnFieldTextChanged;
            _addressFragment.TownTextChanged += TownFieldOnFieldTextChanged;
            _addressFragment.CountyTextChanged += CountyFieldOnFieldTextChanged;
            _addressFragment.CountryNameTextChanged += CountryFieldOnFieldTextChanged;
            _addressFragment.SearchAddressAutocompleteClicked += SearchAddressOnAutocompleteClicked;
            _addressFragment.CountrySelectionViewClicked += OnCountrySelectionViewClicked;
        }

        if (_confirmButton != null)
        {
            _confirmButton.Click += OnConfirmButtonClicked;
        }
    }

    protected override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();

        if (_cancelButton != null)
        {
            _cancelButton.Click -= CancelButtonClick;
        }

        if (_addressFragment != null)
        {
            _addressFragment.StreetNameTextChanged -= StreetNameFieldOnFieldTextChanged;
            _addressFragment.StreetNumberTextChanged -= StreetNumberFieldOnFieldTextChanged;
            _addressFragment.ZipCodeTextChanged -= ZipcodeFieldOnFieldTextChanged;
            _addressFragment.TownTextChanged -= TownFieldOnFieldTextChanged;
            _addressFragment.CountyTextChanged -= CountyFieldOnFieldTextChanged;
            _addressFragment.CountryNameTextChanged -= CountryFieldOnFieldTextChanged;
            _addressFragment.SearchAddressAutocompleteClicked -= SearchAddressOnAutocompleteClicked;
            _addressFragment.CountrySelectionViewClicked -= OnCountrySelectionViewClicked;
        }

        if (_confirmButton != null)
        {
            _confirmButton.Click -= OnConfirmButtonClicked;
        }
    }

    /// <summary>
    /// Errors from the command go to the view model's ErrorHandler, tagged with this method's name.
    /// </summary>
    private void OnCountrySelectionViewClicked(object? sender, EventArgs e)
    {
        if (ViewModel?.NavigateToCountrySelectionAsyncCommand is { } task)
        {
            task.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel?.ErrorHandler, methodName: nameof(this.OnCountrySelectionViewClicked));
        }
    }

    private void SearchAddressOnAutocompleteClicked(object? sender, EventArgs e)
    {
        if (ViewModel?.NavigateToSearchAddressAutocompleteAsyncCommand is { } task)
        {
            task.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel?.ErrorHandler, methodName: nameof(this.SearchAddressOnAutocompleteClicked));
        }
    }

    /// <summary>
    /// Clears the fragment-wide indicators; the handlers call it after the field-specific reset.
    /// </summary>
    private void ResetIndicators()
    {
        _addressFragment?.ResetIndicators();
    }

    /// <summary>
    /// Country text has no length limit and is stored as typed, or as an empty string when no text
    /// arrives.
    /// </summary>
    private void CountryFieldOnFieldTextChanged(object? sender, TextChangedEventArgs? e)
    {
        if (ViewModel?.UserProfileAddress == null)
        {
            return;
        }

        _addressFragment?.CountryResetIndicators();
        ResetIndicators();

        ViewModel.UserProfileAddress.Country = e?.Text?.ToString() ?? string.Empty;

        EnableConfirmButton();
    }

    private void CountyFieldOnFieldTextChanged(object? sender, TextChangedEventArgs? e)
    {
        if (ViewModel?.UserProfileAddress == null)
        {
            return;
        }

        var countyName = e?.Text?.ToString() ?? string.Empty;

        // A limit of zero or less means no limit. If the text is too long, the field is redrawn
        // from the model, which still holds the last accepted value, so the extra input is undone:
        // with a limit of 30, a 31st character brings back the earlier 30.
        if ((ViewModel.CountyNameMaxLength > 0) &&
            (countyName.Length > ViewModel.CountyNameMaxLength))
        {
            SetCountyNameEditText();

            return;
        }

        _addressFragment?.CountyResetIndicators();
        ResetIndicators();

        ViewModel.UserProfileAddress.CountyName = countyName;

        EnableConfirmButton();
    }

    private void TownFieldOnFieldTextChanged(object? sender, TextChangedEventArgs? e)
    {
        if (ViewModel?.UserProfileAddress == null)
        {
            return;
        }

        var cityName = e?.Text?.ToString() ?? string.Empty;

        // Same length rule as the county: above CityNameMaxLength the field is restored from the
        // stored CityName.
        if ((ViewModel.CityNameMaxLength > 0) &&
            (cityName.Length > ViewModel.CityNameMaxLength))
        {
            SetTownNameEditText();

            return;
        }

        _addressFragment?.TownResetIndicators();
        ResetIndicators();

        ViewModel.UserProfileAddress.CityName = cityName;

        EnableConfirmButton();
    }

    private void ZipcodeFieldOnFieldTextChanged(object? sender, TextChangedEventArgs? e)
    {
        if (ViewModel?.UserProfileAddress == null)
        {
            return;
        }

        var zipCode = e?.Text?.ToString() ?? string.Empty;

        // Same length rule, against ZipCodeMaxLength.
        if ((ViewModel.ZipCodeMaxLength > 0) &&
            (zipCode.Length > ViewModel.ZipCodeMaxLength))
        {
            SetZipcodeEditText();

            return;
        }

        _addressFragment?.ZipCodeResetIndicators();
        ResetIndicators();

        ViewModel.UserProfileAddress.ZipCode = zipCode;

        EnableConfirmButton();
    }

    /// <summary>
    /// The street number has no length limit here.
    /// </summary>
    private void StreetNumberFieldOnFieldTextChanged(object? sender, TextChangedEventArgs? e)
    {
        if (ViewModel?.UserProfileAddress == null)
        {
            return;
        }

        _addressFragment?.StreetNumberResetIndicators();
        ResetIndicators();

        ViewModel.UserProfileAddress.StreetNumber = e?.Text?.ToString() ?? string.Empty;

        EnableConfirmButton();
    }

    private void StreetNameFieldOnFieldTextChanged(object? sender, TextChangedEventArgs? e)
    {
        if (ViewModel?.UserProfileAddress == null)
        {
            return;
        }

        var streetName = e?.Text?.ToString() ?? string.Empty;

        // Over the limit, SetStreetNameEditText rewrites the field from the stored name, and may
        // also append the street number again.
        if ((ViewModel.StreetNameMaxLength > 0) &&
            (streetName.Length > ViewModel.StreetNameMaxLength))
        {
            SetStreetNameEditText();

            return;
        }

        _addressFragment?.StreetNameResetIndicators();
        ResetIndicators();

        ViewModel.UserProfileAddress.StreetName = streetName;

        EnableConfirmButton();
    }

    /// <summary>
    /// The keyboard is hidden before the submit command runs.
    /// </summary>
    private void OnConfirmButtonClicked(object? sender, EventArgs e)
    {
        HideKeyboardBeforeNavigation();

        if (ViewModel?.SubmitCommand is { } task)
        {
            task.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel?.ErrorHandler, methodName: nameof(this.OnConfirmButtonClicked));
        }
    }

    private void CancelButtonClick(object? sender, EventArgs e)
    {
        // A null view model or command makes the click do nothing.
        ViewModel?.CancelCommand?.ExecuteAsync();
    }

    /// <summary>
    /// Asks the root layout for focus so the focused input can let go of it, then hides the soft
    /// keyboard.
    /// </summary>
    private void HideKeyboardBeforeNavigation()
    {
        _editAddressRelativeLayout?.RequestFocus();
        KeyboardHelper.HideSoftKeyboard(this);
    }

    /// <summary>
    /// Disposes the Java peers and nulls the fields. Because _addressFragment becomes null, the
    /// next OnStart calls LoadFragment, which finds the fragment by tag or makes a new one.
    /// </summary>
    protected override void Cleanup()
    {
        base.Cleanup();

        _addressFragment?.Dispose();
        _addressFragment = null;

        _cancelButton?.Dispose();
        _cancelButton = null;

        _titleTextView?.Dispose();
        _titleTextView = null;

        _editAddressRelativeLayout?.Dispose();
        _editAddressRelativeLayout = null;

        _confirmButton?.Dispose();
        _confirmButton = null;
    }
}
