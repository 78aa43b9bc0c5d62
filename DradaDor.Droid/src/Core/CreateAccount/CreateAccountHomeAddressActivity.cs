/*
 * Hosts an address-entry fragment as one step of the account-creation wizard and keeps its fields
 * and a view model in step in both directions. OnStart finds the fragment by tag or creates it,
 * puts it in the container and stores it in _addressFragment, which every handler and setter
 * reads. Text-change events write into the view model; property changes and UpdateBindings push
 * values, field visibility and the continue-button state back into the fragment. Results from the
 * address-autocomplete and country-selection screens come back through OnActivityResult, which
 * picks a parameter reader from the view model's navigation flag and hands it to the view model.
 */
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.UserData;

namespace DradaDor.Droid.Core.CreateAccount
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class CreateAccountHomeAddressActivity : WizardStepActivityBase<CreateAccountHomeAddressViewModel>
    { 
        /// <summary>
        /// Layout resource the wizard base inflates for this step; it must contain the container
        /// that LoadFragment fills.
        /// </summary>
        protected override int LayoutId => Resource.Layout.create_account_home_address_activity;
        
        /// <summary>
        /// Fragment-manager tag for the address fragment; nameof yields the literal "AddressTag",
        /// so an instance kept across a restart can be found again.
        /// </summary>
        public const string AddressTag = nameof(AddressTag);
        
        /// <summary>
        /// Set by LoadFragment and read by every setter through the null-conditional operator, so
        /// while it is null (before OnStart or after Cleanup) all view updates do nothing.
        /// </summary>
        private AddressFragment _addressFragment;

        /// <summary>
        /// Parameterless constructor plus the handle-taking one that Xamarin.Android uses when it
        /// wraps an existing Java instance.
        /// </summary>
        public CreateAccountHomeAddressActivity() { }
        
        public CreateAccountHomeAddressActivity(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void OnStart()
        {
            base.OnStart();
            // Runs on every start; because LoadFragment reuses the tagged instance, a restart does
            // not stack a second fragment.
            LoadFragment();
        }

        private void LoadFragment()
        {
            // Reuses the fragment already registered under AddressTag so its state survives a
            // restart; only when none exists is a fresh one created.
            _addressFragment = (AddressFragment)SupportFragmentManager.FindFragmentByTag(AddressTag) ?? 
                               new AddressFragment();
            
            // Replace puts the fragment in the container under the tag; CommitAllowingStateLoss
            // lets the commit go through even after the activity has saved its state, where a
            // plain Commit would throw.
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.create_account_home_address_activity_address_fragment_container,
                    _addressFragment,
                    AddressTag)
                .CommitAllowingStateLoss();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            
            // A null intent, missing extras or an empty bundle all count as no result; the ?? true
            // makes each null step count as empty and return.
            if (data?.Extras?.IsEmpty ?? true)
                return;

            if (ViewModel == null)
                return;

            // The same result callback serves two screens, so the view model's flag chooses the
            // reader: a prediction reader when the autocomplete search was opened, otherwise a
            // country-prefix reader.
            var parameterReader = ViewModel.IsNavigatingFromAddressAutocomplete
                ? GetParameterReaderForAddressPrediction(data)
                : GetParameterReaderForCountrySelection(data);

            // Not awaited; failures are routed to the view model's error handler instead of
            // surfacing in this callback.
            ViewModel.OnModalResultAsync(parameterReader)
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private static IParameterReader GetParameterReaderForCountrySelection(Intent data)
        {
            return new CountryPrefixResultReader(data);
        }

        private static IParameterReader GetParameterReaderForAddressPrediction(Intent data)
        {
            return new PredictionParameterReader(data);
        }

        /// <summary>
        /// Chooses how navigation parameters are written into the outgoing intent for each
        /// destination: the autocomplete and country screens get their own writers, and any other
        /// activity type falls back to the base writer.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(global::System.Type activity, Intent intent)
        {
            if (activity == typeof(SearchAutocompletePredictionsActivity))
                return new AddressAutocompleteParameterWriter(intent);

            if (activity == typeof(CountryPrefixSelectionActivity))
                return new CountryPrefixResultWriter(intent);

            return base.GetParameterWriterFor(activity, intent);
        }

        /// <summary>
        /// Handlers are attached only when _addressFragment is already set, so this must run after
        /// LoadFragment for the fields to reach the view model.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            if (_addressFragment != null)
            {
                _addressFragment.StreetNameTextChanged += StreetNameTextFieldOnEditingChanged;
                _addressFragment.StreetNumberTextChanged += StreetNumberTextFieldOnEditingChanged;
                _addressFragment.ZipCodeTextChanged += ZipCodeTextFieldOnEditingChanged;
                _addressFragment.TownTextChanged += TownTextFieldOnEditingChanged;
                _addressFragment.CountyTextChanged += CountyNameTextFieldOnEditingChanged;
                _addressFragment.CountryNameTextChanged += CountryNameTextFieldOnEditingChanged;
                _addressFragment.SearchAddressAutocompleteClicked += SearchAddressOnAutocompleteClicked;
                _addressFragment.CountrySelectionViewClicked += OnCountrySelectionViewClicked;
            }
        }
        /// <summary>
        /// Detaches exactly the eight handlers attached in SubscribeToViewEvents, so the fragment
        /// holds no reference back to this activity afterwards.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_addressFragment != null)
            {
                _addressFragment.StreetNameTextChanged -= StreetNameTextFieldOnEditingChanged;
                _addressFragment.StreetNumberTextChanged -= StreetNumberTextFieldOnEditingChanged;
                _addressFragment.ZipCodeTextChanged -= ZipCodeTextFieldOnEditingChanged;
                _addressFragment.TownTextChanged -= TownTextFieldOnEditingChanged;
                _addressFragment.CountyTextChanged -= CountyNameTextFieldOnEditingChanged;
                _addressFragment.CountryNameTextChanged -= CountryNameTextFieldOnEditingChanged;
                _addressFragment.SearchAddressAutocompleteClicked -= SearchAddressOnAutocompleteClicked;
                _addressFragment.CountrySelectionViewClicked -= OnCountrySelectionViewClicked;
            }
        }

        private void OnCountrySelectionViewClicked(object sender, System.EventArgs e)
        {
            if (ViewModel is null)
                return;
            
            // Fire-and-forget navigation; errors go to the view model's handler.
            ViewModel.NavigateToCountrySelectionAsyncCommand.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void SearchAddressOnAutocompleteClicked(object sender, System.EventArgs e)
        {
            if (ViewModel == null)
                return;

            // A missing command is treated as the search being unavailable, and the click is
            // ignored.
            if (ViewModel.NavigateToSearchAddressAutocompleteAsyncCommand == null)
                return;

            ViewModel.NavigateToSearchAddressAutocompleteAsyncCommand.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void CountryNameTextFieldOnEditingChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (ViewModel != null)
                ViewModel.CountryName = e?.Text?.ToString();
        }
        
        private void CountyNameTextFieldOnEditingChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (ViewModel != null)
            {
                var countyName = e?.Text?.ToString() ?? string.Empty;
                // A limit of zero or less disables the check. With CountyNameMaxLength 30, a
                // 31-character entry is not stored; SetCountyNameText puts the view model's
                // previous value back into the field instead.
                if (ViewModel.CountyNameMaxLength > 0 && countyName.Length > ViewModel.CountyNameMaxLength)
                {
                    SetCountyNameText();
                    return;
                }

                ViewModel.CountyName = countyName;
            }
        }
        
        private void TownTextFieldOnEditingChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (ViewModel != null)
            {
                var cityName = e?.Text?.ToString() ?? string.Empty;
                // Same length guard for the town: over CityNameMaxLength the field is reset from
                // the view model and the new text is dropped.
                if (ViewModel.CityNameMaxLength > 0 && cityName.Length > ViewModel.CityNameMaxLength)
                {
                    SetCityNameText();
                    return;
                }

                ViewModel.CityName = cityName;
            }
        }
        
        private void ZipCodeTextFieldOnEditingChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (ViewModel != null)
            {
                var zipCode = e?.Text?.ToString() ?? string.Empty;
                // Same length guard for the zip code; a non-positive ZipCodeMaxLength means no
                // limit.
                if (ViewModel.ZipCodeMaxLength > 0 && zipCode.Length > ViewModel.ZipCodeMaxLength)
                {
                    SetZipCodeText();
                    return;
                }

                ViewModel.ZipCode = zipCode;
            }
        }
        
        private void StreetNumberTextFieldOnEditingChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (ViewModel != null)
                ViewModel.StreetNumber = e?.Text?.ToString();
        }
        
        private void StreetNameTextFieldOnEditingChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (ViewModel != null)
            {
                var streetName = e?.Text?.ToString() ?? string.Empty;
                // Same length guard for the street name, restoring the last accepted value when
                // the input is too long.
                if (ViewModel.StreetNameMaxLength > 0 && streetName.Length > ViewModel.StreetNameMaxLength)
                {
                    SetStreetNameText();
                    return;
                }

                ViewModel.StreetName = streetName;
            }
        }

        /// <summary>
        /// Each view-model property maps to one setter that refreshes only the matching part of the
        /// fragment; names not listed here are ignored.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.StreetName):
                    SetStreetNameText();
                    break;
                case nameof(ViewModel.StreetNumber):
                    SetStreetNumberText();
                    break;
                case nameof(ViewModel.ZipCode):
                    SetZipCodeText();
                    break;
                case nameof(ViewModel.CityName):
                    SetCityNameText();
                    break;
                case nameof(ViewModel.CountyName):
                    SetCountyNameText();
                    break;
                case nameof(ViewModel.CountryName):
                    SetCountryNameText();
                    break;
                case nameof(ViewModel.IsStreetNameActive):
                    SetStreetNameVisibility();
                    break;
                case nameof(ViewModel.IsStreetNumberActive):
                    SetStreetNumberVisibility();
                    break;
                case nameof(ViewModel.IsZipCodeActive):
                    SetZipCodeVisibility();
                    break;
                case nameof(ViewModel.IsCityNameActive):
                    SetCityNameVisibility();
                    break;
                case nameof(ViewModel.IsCountyNameActive):
                    SetCountyNameVisibility();
                    break;
                case nameof(ViewModel.IsCountryNameActive):
                    SetCountryNameVisibility();
                    break;
                case nameof(ViewModel.IsSearchAddressAutocompleteOn):
                    SetSearchAutocompleteView();
                    break;
                case nameof(ViewModel.CanContinue):
                    SetButtonEnable();
                    break;
                case nameof(ViewModel.IsCountryPickList):
                    SetCountryPickList();
                    break;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            
            // Pushes the entire view-model state into the fragment at once, beginning with the
            // country pick-list mode, followed by text values, visibilities, the autocomplete view
            // and the continue button.
            SetCountryPickList();
            SetStreetNameText();
            SetStreetNumberText();
            SetZipCodeText();
            SetCityNameText();
            SetCountyNameText();
            SetCountryNameText();
            SetStreetNameVisibility();
            SetStreetNumberVisibility();
            SetZipCodeVisibility();
            SetCityNameVisibility();
            SetCountyNameVisibility();
            SetCountryNameVisibility();
            SetSearchAutocompleteView();
            SetButtonEnable();
        }

        /// <summary>
        /// Passes the same flag twice: the first argument falls back to false when there is no view
        /// model, and the second stays nullable.
        /// </summary>
        private void SetCountryPickList()
            => _addressFragment?.SetCountrySelectionView(
                ViewModel?.IsCountryPickList ?? false,
                ViewModel?.IsCountryPickList);

        /// <summary>
        /// Shows CountryDisplayName, whereas the country text handler writes to CountryName, so
        /// what is displayed can differ from what was typed.
        /// </summary>
        private void SetCountryNameText()
            => _addressFragment?.SetCountryText(ViewModel?.CountryDisplayName ?? string.Empty);

        /// <summary>
        /// Each text setter sends an empty string when the view model or the value is null, so
        /// fields are cleared rather than left stale.
        /// </summary>
        private void SetCountyNameText()
            => _addressFragment?.SetCountyText(ViewModel?.CountyName ?? string.Empty);

        private void SetCityNameText()
            => _addressFragment?.SetTownText(ViewModel?.CityName ?? string.Empty);

        private void SetZipCodeText()
            => _addressFragment?.SetZipCodeText(ViewModel?.ZipCode ?? string.Empty);

        private void SetStreetNumberText()
            => _addressFragment?.SetStreetNumberText(ViewModel?.StreetNumber ?? string.Empty);

        private void SetStreetNameText()
            => _addressFragment?.SetStreetNameText(ViewModel?.StreetName ?? string.Empty);
        
        /// <summary>
        /// ContinueButton comes from the wizard base; the button is disabled when there is no view
        /// model.
        /// </summary>
        private void SetButtonEnable()
        {
            if (ContinueButton != null)
                ContinueButton.Enabled = ViewModel?.CanContinue ?? false;
        }
        
        /// <summary>
        /// These visibility setters show a field while it is active and set it to Gone otherwise.
        /// </summary>
        private void SetCountryNameVisibility()
        {
            // Unlike the text setters, the visibility setters return when there is no view model,
            // leaving the current visibility untouched.
            if (ViewModel == null)
                return;

            _addressFragment?.SetCountryVisibility(ViewModel.IsCountryNameActive ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone);
        }
        
        private void SetCountyNameVisibility()
        {
            if (ViewModel == null)
                return;

            _addressFragment?.SetCountyVisibility(ViewModel.IsCountyNameActive ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone);
        }
        
        private void SetCityNameVisibility()
        {
            if (ViewModel == null)
                return;

            _addressFragment?.SetTownVisibility(ViewModel.IsCityNameActive ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone);
        }

        private void SetZipCodeVisibility()
        {
            if (ViewModel == null)
                return;

            _addressFragment?.SetZipCodeVisibility(ViewModel.IsZipCodeActive ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone);
        }
        
        private void SetStreetNumberVisibility()
        {
            if (ViewModel == null)
                return;

            _addressFragment?.SetStreetNumberVisibility(ViewModel.IsStreetNumberActive ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone);
        }
        
        private void SetStreetNameVisibility()
        {
            if (ViewModel == null)
                return;

            _addressFragment?.SetStreetNameVisibility(ViewModel.IsStreetNameActive ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone);
        }
        
        /// <summary>
        /// Without a view model the autocomplete search view is switched off.
        /// </summary>
        private void SetSearchAutocompleteView()
            => _addressFragment?.SetSearchAddressAutocompleteVisibility(ViewModel?.IsSearchAddressAutocompleteOn ?? false);

        protected override void Cleanup()
        {
            // Disposes the fragment before the base cleanup runs and nulls the field, so later
            // setter calls do nothing.
            _addressFragment?.Dispose();
            _addressFragment = null;
            base.Cleanup();
        }
    }
}
