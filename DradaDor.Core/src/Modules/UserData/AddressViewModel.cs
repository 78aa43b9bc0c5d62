/*
 * Holds the state of an address editing form: the edit-field parameters for each address part, the
 * selected country, error messages shown to the user, and the zip code validators taken from the
 * country's feature configuration. The selected country drives three things: the localized display
 * name, the two-letter code and the validator lookup in ExtractValidatorsAsync. The navigation
 * command opens the country selection page with that country and SourceKey. Callers should set
 * CountryName before calling ExtractValidatorsAsync. Cleanup returns the fields to their reset
 * values.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.UserData
{
    public class AddressViewModel : ViewModelBase
    {
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly INavigationService _navigationService;

        private Country _countryName;
        private string _zipCodeInvalidMessage;
        private string _informationMissingMessage;
        private bool _isNonEditableCountry;
        private bool _isSearchAddressAutocompleteOn;
        private bool _isHomeAddress;
        private bool _isCountryPickList;
        private UserProfileAddress _userProfileAddress;
        private EditFieldAddressParameter _streetNumber;
        private EditFieldAddressParameter _streetName;
        private EditFieldAddressParameter _zipcode;
        private EditFieldAddressParameter _town;
        private EditFieldAddressParameter _county;
        private EditFieldAddressParameter _country;

        public string ZipCodeInvalidMessage
        {
            get => _zipCodeInvalidMessage;
            set => Set(ref _zipCodeInvalidMessage, value);
        }

        public string InformationMissingMessage
        {
            get => _informationMissingMessage;
            set => Set(ref _informationMissingMessage, value);
        }

        public Country CountryName
        {
            get => _countryName;
            set => Set(ref _countryName, value);
        }

        public bool IsHomeAddress
        {
            get => _isHomeAddress;
            set => Set(ref _isHomeAddress, value);
        }

        public bool IsNonEditableCountry
        {
            get => _isNonEditableCountry;
            set => Set(ref _isNonEditableCountry, value);
        }

        public bool IsSearchAddressAutocompleteOn
        {
            get => _isSearchAddressAutocompleteOn;
            set => Set(ref _isSearchAddressAutocompleteOn, value);
        }

        public bool IsCountryPickList
        {
            get => _isCountryPickList;
            set => Set(ref _isCountryPickList, value);
        }

        public UserProfileAddress UserProfileAddress
        {
            get => _userProfileAddress;
            set => Set(ref _userProfileAddress, value);
        }

        public EditFieldAddressParameter StreetNumber
        {
            get => _streetNumber;
            set => Set(ref _streetNumber, value);
        }

        public EditFieldAddressParameter StreetName
        {
            get => _streetName;
            set => Set(ref _streetName, value);
        }

        public EditFieldAddressParameter Zipcode
        {
            get => _zipcode;
            set => Set(ref _zipcode, value);
        }

        public EditFieldAddressParameter Town
        {
            get => _town;
            set => Set(ref _town, value);
        }

        public EditFieldAddressParameter County
        {
            get => _county;
            set => Set(ref _county, value);
        }

        public EditFieldAddressParameter Country
        {
            get => _country;
            set => Set(ref _country, value);
        }

        /// <summary>
        /// Is null until ExtractValidatorsAsync runs with the Open configuration type, and null
        /// again after Cleanup, so readers must check for null.
        /// </summary>
        public IList<IValidator> ZipCodeValidators { get; set; }

        public IAsyncCommand NavigateToCountrySelectionAsyncCommand { get; }
        /// <summary>
        /// Serves as both the source argument of the navigation call and the SourcePage of the
        /// parameter sent to the country selection page.
        /// </summary>
        public string SourceKey { get; set; }

        /// <summary>
        /// Builds the resource key from the enum name, so a member named X looks up "Country_X";
        /// ResourceManager.GetString returns null when no such key exists.
        /// </summary>
        public string CountryDisplayName => Strings.ResourceManager.GetString($"Country_{CountryName}");
        public string CountryCode => CountryCodeHelper.GetCountryTwoLettersCode(CountryName);

        /// <summary>
        /// Sends the current country with the DisplayNames option, so the selection page can show
        /// which country is already chosen.
        /// </summary>
        Task ExecuteNavigateToCountrySelectionAsync()
        {
            var parameter = new CountryAndPrefixParameter(CountryName, CountryDisplayOption.DisplayNames, SourceKey);
            return _navigationService.NavigateToAsync(SourceKey, "CountryPrefixSelection", parameter);
        }

        public AddressViewModel(ITaskManagerFactory taskManagerFactory,
                                ICacheUpdateService cacheUpdateService,
                                IScaManager scaManager,
                                ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                INavigationService navigationService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _navigationService = navigationService;
            // Wraps the navigation method in the async command the view binds to.
            NavigateToCountrySelectionAsyncCommand = Command.Async(ExecuteNavigateToCountrySelectionAsync);
        }

        protected override Task StartAsync(CancellationToken cancellationToken) => base.StartAsync(null);

        /// <summary>
        /// Rebuilds the zip code validators for the current CountryName, keeping only constraints
        /// whose key is Zipcode.
        /// </summary>
        public async Task ExtractValidatorsAsync(CountryConfigurationType configurationType, CancellationToken cancellationToken)
        {
            // For any other configuration type, the method returns at once and the previous
            // ZipCodeValidators list stays as it was, including null.
            if (configurationType != CountryConfigurationType.Open)
            {
                return;
            }

            // The list is replaced before the await, so a missing provider or missing constraints
            // leaves an empty list rather than the previous one.
            ZipCodeValidators = new List<IValidator>();

            if (_countryFeaturesConfigurationProvider != null)
            {
                // The lookup uses CountryName as it is at this moment, so it must be set before
                // this call.
                var features = await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(CountryName, cancellationToken, true);

                // A missing features object or MyProfile section ends the method with no
                // validators.
                var constraints = features?.MyProfile?.Constraints;
                if (constraints != null)
                {
                    foreach (var constraint in constraints)
                    {
                        // Validators from every entry with the Zipcode key are added in order, so
                        // two such entries give a combined list.
                        if (constraint.Key == PersonalDataType.Zipcode)
                        {
                            foreach (var validator in constraint.Validators)
                            {
                                ZipCodeValidators.Add(validator.ToValidator());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets both messages to empty strings rather than null, which clears the shown errors.
        /// </summary>
        public void ResetErrorIndicators()
        {
            ZipCodeInvalidMessage = string.Empty;
            InformationMissingMessage = string.Empty;
        }

        /// <summary>
        /// Runs the base cleanup first, then resets this view model's own state.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            // Writes go to the backing fields directly, so none of the property setters run during
            // the reset.
            _streetNumber = null;
            _streetName = null;
            _zipcode = null;
            _town = null;
            _country = null;
            _county = null;
            _countryName = default(Country);
            _zipCodeInvalidMessage = null;
            _informationMissingMessage = null;
            // After cleanup the country is treated as non-editable, it is a home address, and the
            // pick list is off.
            _isNonEditableCountry = true;
            _isHomeAddress = true;
            _isCountryPickList = false;
            _userProfileAddress = null;
            // Empties the list before dropping the reference, so any other holder of the same list
            // also sees it empty.
            ZipCodeValidators?.Clear();
            ZipCodeValidators = null;
        }
    }

    /// <summary>
    /// Navigation parameter carrying the preselected country, how countries are displayed, and the
    /// page that asked for the selection.
    /// </summary>
    public class CountryAndPrefixParameter
    {
        public Country Country { get; }
        public CountryDisplayOption DisplayOption { get; }
        public string SourcePage { get; }

        public CountryAndPrefixParameter(Country country, CountryDisplayOption displayOption, string sourcePage)
        {
            Country = country;
            DisplayOption = displayOption;
            SourcePage = sourcePage;
        }
    }
}
