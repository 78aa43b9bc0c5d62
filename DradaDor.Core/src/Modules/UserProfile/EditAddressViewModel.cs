/*
 * Drives an address edit screen: it reads an edit parameter, settles which country the address
 * belongs to, and loads the fields into an inner AddressViewModel that holds nearly all state.
 * This class's properties forward to that inner model and become no-ops once it is null.
 * StartAsync fills the address, the field rules and the zip code validators that submitting later
 * reads. On submit, zip code and mandatory-field checks gate a profile update carrying either a
 * home or a work address, after which the screen navigates back. Modal results arrive through
 * OnModalResultAsync, where IsNavigatingFromAddressAutocomplete decides whether the returned value
 * is a whole address or only a country.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.UserProfile
{
    public class EditAddressViewModel : ViewModelBase, IViewModelWithRetry, IModalPresenterViewModelBase
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly ICountryService _countryService;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IUserProfileService _userProfileService;

        /// <summary>
        /// Backs almost every property below. It is not readonly because Cleanup sets it to null,
        /// after which the forwarding getters return null or their stated defaults and the setters
        /// do nothing.
        /// </summary>
        private AddressViewModel _addressViewModel;
        /// <summary>
        /// Created on the first autocomplete navigation and reused for later ones until Cleanup
        /// drops it.
        /// </summary>
        private AddressAutocompleteParameter _addressAutocompleteParameter;
        private ServiceErrorKind _serviceErrorKind;

        /// <summary>
        /// Tells OnModalResultAsync how to read the next result: true after opening address
        /// autocomplete, false after the country selection command is read or after a non-null
        /// result is handled.
        /// </summary>
        public bool IsNavigatingFromAddressAutocomplete { get; private set; }

        /// <summary>
        /// Set only in StartAsync, from the country configuration's Address constraints.
        /// </summary>
        public int StreetNameMaxLength { get; private set; }

        public int CityNameMaxLength { get; private set; }

        public int CountyNameMaxLength { get; private set; }

        public int ZipCodeMaxLength { get; private set; }

        /// <summary>
        /// Read by ShouldPerformConfirm and cleared by Cleanup. StartAsync calls
        /// ExtractValidatorsAsync on the inner model before the form can be submitted.
        /// </summary>
        private System.Collections.Generic.IList<IValidator> ZipCodeValidators
        {
            get => _addressViewModel?.ZipCodeValidators;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.ZipCodeValidators = value;
                }
            }
        }

        /// <summary>
        /// Holds the text the user edits. Its Country holds a display name, which
        /// ExecuteUpdateAddressAsync replaces with CountryCode when sending.
        /// </summary>
        public UserProfileAddress UserProfileAddress
        {
            get => _addressViewModel?.UserProfileAddress;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.UserProfileAddress = value;
                }
            }
        }

        /// <summary>
        /// Used as the key for every navigation this screen starts, for the autocomplete parameter
        /// and for the inner model's SourceKey.
        /// </summary>
        private static string NavigationKey => "EditAddress";

        /// <summary>
        /// These field parameters carry each field's value and its display, edit and mandatory
        /// flags from the edit parameter. CheckForIsMandatory reads their IsMandatory flags.
        /// </summary>
        public EditFieldAddressParameter StreetNumber
        {
            get => _addressViewModel?.StreetNumber;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.StreetNumber = value;
                }
            }
        }

        public EditFieldAddressParameter StreetName
        {
            get => _addressViewModel?.StreetName;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.StreetName = value;
                }
            }
        }

        public EditFieldAddressParameter Zipcode
        {
            get => _addressViewModel?.Zipcode;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.Zipcode = value;
                }
            }
        }

        public EditFieldAddressParameter Town
        {
            get => _addressViewModel?.Town;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.Town = value;
                }
            }
        }

        public EditFieldAddressParameter County
        {
            get => _addressViewModel?.County;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.County = value;
                }
            }
        }

        public EditFieldAddressParameter Country
        {
            get => _addressViewModel?.Country;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.Country = value;
                }
            }
        }

        public string ZipCodeInvalidMessage
        {
            get => _addressViewModel?.ZipCodeInvalidMessage;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.ZipCodeInvalidMessage = value;
                }
            }
        }

        public string InformationMissingMessage
        {
            get => _addressViewModel?.InformationMissingMessage;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.InformationMissingMessage = value;
                }
            }
        }

        /// <summary>
        /// Reports true when there is no inner model, so the country counts as locked by default.
        /// Only StartAsync sets it.
        /// </summary>
        public bool IsNonEditableCountry
        {
            get => _addressViewModel?.IsNonEditableCountry ?? true;
            private set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.IsNonEditableCountry = value;
                }
            }
        }

        /// <summary>
        /// Like IsNonEditableCountry, this defaults to true without an inner model. StartAsync sets
        /// it to false when the configuration gives no value.
        /// </summary>
        public bool IsSearchAddressAutocompleteOn
        {
            get => _addressViewModel?.IsSearchAddressAutocompleteOn ?? true;
            private set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.IsSearchAddressAutocompleteOn = value;
                }
            }
        }

        /// <summary>
        /// Chooses whether submit sends HomeAddress or WorkAddress. It defaults to true both here
        /// and when the edit parameter leaves it null.
        /// </summary>
        private bool IsHomeAddress
        {
            get => _addressViewModel?.IsHomeAddress ?? true;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.IsHomeAddress = value;
                }
            }
        }

        /// <summary>
        /// Is None without an inner model. StartAsync, SetCountryAsync and SetAddressAsync all
        /// change it, and CountryDisplayName and CountryCode are read from the inner model only
        /// after it is set.
        /// </summary>
        private Country CountryName
        {
            get => _addressViewModel?.CountryName ?? DradaDor.Base.Services.Countries.Country.None;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.CountryName = value;
                }
            }
        }

        public string CountryDisplayName => _addressViewModel?.CountryDisplayName;

        private string CountryCode => _addressViewModel?.CountryCode;

        /// <summary>
        /// Unlike the other forwarders, this setter raises PropertyChanged itself, even without an
        /// inner model. Cleanup's final assignment therefore still notifies bindings, and the
        /// getter then reads false.
        /// </summary>
        public bool IsCountryPickList
        {
            get => _addressViewModel?.IsCountryPickList ?? false;
            private set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.IsCountryPickList = value;
                }
                RaisePropertyChanged(nameof(IsCountryPickList));
            }
        }

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        public IAsyncCommand CancelCommand { get; }

        public IAsyncCommand SubmitCommand { get; }

        /// <summary>
        /// Reading this property clears IsNavigatingFromAddressAutocomplete, so a result from the
        /// country picker is read as a Country. It returns null without an inner model.
        /// </summary>
        public IAsyncCommand NavigateToCountrySelectionAsyncCommand
        {
            get
            {
                IsNavigatingFromAddressAutocomplete = false;
                return _addressViewModel?.NavigateToCountrySelectionAsyncCommand;
            }
        }

        public IAsyncCommand RetryAsyncCommand { get; }

        public IAsyncCommand NavigateToSearchAddressAutocompleteAsyncCommand { get; }
        /// <summary>
        /// Each command is bound once to a private handler. _navigationService, _userProfileService
        /// and, in SetAddressAsync, _countryService are used without null checks, so they must be
        /// supplied.
        /// </summary>
        public EditAddressViewModel(ITaskManagerFactory taskManagerFactory,
                                    ICacheUpdateService cacheUpdateService,
                                    IScaManager scaManager,
                                    ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                    ICountryService countryService,
                                    INavigationService navigationService,
                                    IEventTracker eventTracker,
                                    IUserProfileService userProfileService,
                                    AddressViewModel addressViewModel)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _addressViewModel = addressViewModel;
            _countryConfigurationProvider = countryConfigurationProvider;
            _countryService = countryService;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _userProfileService = userProfileService;
            CancelCommand = Command.Async(ExecuteCancelAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
            NavigateToSearchAddressAutocompleteAsyncCommand = Command.Async(NavigateToSearchAddressAutocompleteAsync);
            SubmitCommand = Command.Async(ExecuteUpdateAddressAsync);
        }


        /// <summary>
        /// The busy counter is raised for the whole load and lowered in finally, so a failing read
        /// or configuration call still leaves the screen idle. Nothing loads when ParameterReader
        /// is null.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            IncrementBusyCounter();

            try
            {
                if (ParameterReader != null)
                {
                    var parameter = await ParameterReader.ReadAsync<EditAddressParameter>();

                    if (_countryService != null)
                    {
                        // Starts from the preferences country, so the configuration lookup below
                        // is keyed to it.
                        CountryName = _countryService.GetCountryFromPreferences();
                    }

                    if (_countryConfigurationProvider != null)
                    {
                        var countryConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(CountryName, cancellationToken, true);

                        // The configuration value wins. Without it, the country is locked when the
                        // parameter's country is not editable. For example, IsEditable false gives
                        // true, IsEditable true gives false, and a missing country gives a lifted
                        // null, which becomes false.
                        IsNonEditableCountry = countryConfiguration?.MyProfile?.IsNonEditableCountry ?? (!parameter?.Country?.IsEditable ?? false);
                        IsSearchAddressAutocompleteOn = countryConfiguration?.MyProfile?.IsSearchAddressAutocompleteOn ?? false;
                        IsCountryPickList = countryConfiguration?.MyProfile?.IsCountryPickList ?? false;

                        // The helpers' First gives null when no constraint is keyed to Address;
                        // then, or when constraints are null, the max lengths keep their previous
                        // values, zero on a fresh instance.
                        var constraints = countryConfiguration?.MyProfile?.Constraints?.First(c =>
                           c.Key == PersonalDataType.Address)?.Parameters;

                        if (constraints != null)
                        {
                            StreetNameMaxLength = constraints.StreetNumberMaxLength;
                            CityNameMaxLength = constraints.CityNameMaxLength;
                            CountyNameMaxLength = constraints.CountyNameMaxLength;
                            ZipCodeMaxLength = constraints.ZipCodeMaxLength;
                        }
                    }

                    if (parameter != null && _countryService != null)
                    {
                        // True when the preferences country's region name equals the parameter's
                        // country text, or whenever the country is editable.
                        var isSameAsUserCountry = _countryService.GetCountryRegion(
                            await _countryService.GetThreeLettersCountryFromCountryAsync(CountryName, cancellationToken)
                            )?.NativeName == parameter.Country?.AddressField || !IsNonEditableCountry;

                        // The parameter's country text is parsed as a two-letter code. When the
                        // helper returns None, the match is forced to false below.
                        CountryName = CountryCodeHelper.GetCountryByTwoLettersCode(parameter.Country?.AddressField);

                        if (CountryName == DradaDor.Base.Services.Countries.Country.None)
                        {
                            isSameAsUserCountry = false;
                        }

                        // For example, a locked country whose region name differs from the text
                        // falls back to the preferences country even if the code parsed. An
                        // editable country keeps the parsed country unless it is None.
                        if (!isSameAsUserCountry)
                        {
                            CountryName = _countryService.GetCountryFromPreferences();
                        }

                        // Null or whitespace-only fields become empty strings. Country is the
                        // display name of the country chosen above.
                        UserProfileAddress = new UserProfileAddress
                        {
                            StreetNumber = !string.IsNullOrWhiteSpace(parameter.StreetNumber?.AddressField)
                                ? parameter.StreetNumber?.AddressField
                                : string.Empty,
                            StreetName = !string.IsNullOrWhiteSpace(parameter.StreetName?.AddressField)
                                ? parameter.StreetName?.AddressField
                                : string.Empty,
                            ZipCode = !string.IsNullOrWhiteSpace(parameter.ZipCode?.AddressField)
                                ? parameter.ZipCode?.AddressField
                                : string.Empty,
                            CityName = !string.IsNullOrWhiteSpace(parameter.CityName?.AddressField)
                                ? parameter.CityName?.AddressField
                                : string.Empty,
                            CountyName = !string.IsNullOrWhiteSpace(parameter.CountyName?.AddressField)
                                ? parameter.CountyName?.AddressField
                                : string.Empty,
                            Country = CountryDisplayName
                        };

                        StreetNumber = parameter.StreetNumber;
                        StreetName = parameter.StreetName;
                        Zipcode = parameter.ZipCode;
                        Town = parameter.CityName;
                        County = parameter.CountyName;
                        // The country parameter is rebuilt so its text is the chosen display name
                        // rather than the raw field. Each flag defaults to false when the
                        // parameter has no country.
                        Country = new EditFieldAddressParameter
                            {
                                AddressField = CountryDisplayName,
                                IsDisplayable = parameter.Country?.IsDisplayable ?? false,
                                IsEditable = parameter.Country?.IsEditable ?? false,
                                IsMandatory = parameter.Country?.IsMandatory ?? false,
                                DoesNeedVerification = parameter.Country?.DoesNeedVerification ?? false
                            };
                        IsHomeAddress = parameter.IsHomeAddress ?? true;
                    }

                    // Runs last, after the fields and the country are set, and also runs when the
                    // parameter itself was null.
                    if (_addressViewModel != null)
                    {
                        _addressViewModel.SourceKey = NavigationKey;
                        await _addressViewModel.ExtractValidatorsAsync(CountryConfigurationType.None, cancellationToken);
                    }
                }
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Leaves without saving. The event tracker is optional.
        /// </summary>
        private Task ExecuteCancelAsync()
        {
            _eventTracker?.Click("EditAddressCancelClicked", "EditAddress", "UserProfile");
            return _navigationService.NavigateBackAsync(NavigationKey);
        }

        private Task NavigateToSearchAddressAutocompleteAsync()
        {
            _eventTracker?.Click("SearchAddressAutocompleteClicked", "EditAddress", "AddressAutocomplete");

            // The flag is set before navigating, so the result that comes back is read as a
            // UserProfileAddress.
            if (_addressAutocompleteParameter == null)
            {
                _addressAutocompleteParameter = new AddressAutocompleteParameter(NavigationKey);
            }

            IsNavigatingFromAddressAutocomplete = true;

            return _navigationService.NavigateToAsync(NavigationKey,
                "SearchAutocompletePredictions", _addressAutocompleteParameter);
        }

        /// <summary>
        /// Only clears the error kind; no request is repeated here.
        /// </summary>
        private Task ExecuteRetryAsync()
        {
            ServiceErrorKind = ServiceErrorKind.None;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Validation runs before the busy counter is raised, so an invalid form only updates its
        /// messages. If the profile call throws, navigating back is skipped and the counter is
        /// still lowered.
        /// </summary>
        private async Task ExecuteUpdateAddressAsync()
        {
            if (ShouldPerformConfirm())
            {
                IncrementBusyCounter();

                try
                {
                    _eventTracker?.Click("EditAddressSubmitClicked", "EditAddress", "UserProfile");

                    // Country is sent as CountryCode, not as the display name held in
                    // UserProfileAddress.
                    var address = new UserProfileAddress
                    {
                        Country = CountryCode,
                        CityName = UserProfileAddress?.CityName,
                        CountyName = UserProfileAddress?.CountyName,
                        StreetName = UserProfileAddress?.StreetName,
                        StreetNumber = UserProfileAddress?.StreetNumber,
                        ZipCode = UserProfileAddress?.ZipCode
                    };

                    // Only the chosen address is set; the other stays null on the object sent.
                    var userProfile = IsHomeAddress
                        ? new DradaDor.Models.UserProfile { HomeAddress = address }
                        : new DradaDor.Models.UserProfile { WorkAddress = address };

                    await TaskManager.ExecuteWithCancellationToken(
                        ct => _userProfileService.EditUserProfileAsync(userProfile, ct));

                    await _navigationService.NavigateBackAsync(NavigationKey);
                }
                finally
                {
                    DecrementBusyCounter();
                }
            }
        }

        /// <summary>
        /// Returns true only when every zip code check and every mandatory field passes. It also
        /// updates both error messages as a side effect.
        /// </summary>
        private bool ShouldPerformConfirm()
        {
            var zipCodeCheck = true;
            if (ZipCodeValidators != null)
            {
                // Only OnlyDigitsFixedLengthValidator entries are checked, and the others are
                // skipped. Every such validator runs, so when two fail, the message comes from the
                // later one. Each is given the zip code with CountryName as its precondition.
                foreach (var validator in ZipCodeValidators)
                {
                    if (validator is OnlyDigitsFixedLengthValidator zipCodeValidator)
                    {
                        var parameter = new ParameterWithPreconditions
                        {
                            Parameter = UserProfileAddress.ZipCode,
                            PreconditionsParameter = CountryName
                        };
                        var isValid = zipCodeValidator.CheckRule(parameter);
                        zipCodeCheck &= isValid;

                        if (!isValid)
                        {
                            ZipCodeInvalidMessage = StringsHelper.GetValidatorErrorName(validator);
                            RaisePropertyChanged(nameof(ZipCodeInvalidMessage));
                        }
                    }
                }
            }

            // Runs even when the zip code failed, so both messages refresh on the same submit.
            var isValidForMandatory = CheckForIsMandatory();

            // The message is cleared when the mandatory check passes, so an earlier warning
            // disappears.
            InformationMissingMessage = isValidForMandatory ? string.Empty : string.Format(Strings.Mandatory_Information_Missing);
            RaisePropertyChanged(nameof(InformationMissingMessage));

            return zipCodeCheck && isValidForMandatory;
        }

        /// <summary>
        /// A mandatory field passes only if its text is non-empty after trimming. A null address or
        /// field makes the lifted comparison false. For example, a mandatory StreetName of "  "
        /// trims to length 0 and fails. After the first failure, &amp;&amp; skips the remaining
        /// length checks.
        /// </summary>
        public bool CheckForIsMandatory()
        {
            var isValid = true;

            if (StreetName?.IsMandatory ?? false)
            {
                isValid = isValid && UserProfileAddress?.StreetName?.Trim().Length > 0;
            }

            if (StreetNumber?.IsMandatory ?? false)
            {
                isValid = isValid && UserProfileAddress?.StreetNumber?.Trim().Length > 0;
            }

            if (Town?.IsMandatory ?? false)
            {
                isValid = isValid && UserProfileAddress?.CityName?.Trim().Length > 0;
            }

            if (Zipcode?.IsMandatory ?? false)
            {
                isValid = isValid && UserProfileAddress?.ZipCode?.Trim().Length > 0;
            }

            if (County?.IsMandatory ?? false)
            {
                isValid = isValid && UserProfileAddress?.CountyName?.Trim().Length > 0;
            }

            if (Country?.IsMandatory ?? false)
            {
                // The country check looks at the display name stored in the address, not the code.
                isValid = isValid && UserProfileAddress?.Country?.Trim().Length > 0;
            }

            return isValid;
        }

        /// <summary>
        /// Forwards the inner model's change notifications for as long as this screen is
        /// subscribed.
        /// </summary>
        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();

            if (_addressViewModel != null)
            {
                _addressViewModel.PropertyChanged += EditAddressViewModelOnPropertyChanged;
            }
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();

            if (_addressViewModel != null)
            {
                _addressViewModel.PropertyChanged -= EditAddressViewModelOnPropertyChanged;
            }
        }

        /// <summary>
        /// Re-raises under the same name, so bindings to this class's pass-through properties
        /// refresh when the inner model changes.
        /// </summary>
        private void EditAddressViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// A null reader returns early and leaves the navigation flag untouched. Otherwise, error
        /// indicators are reset before the result is applied, and the flag is cleared afterwards.
        /// </summary>
        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader == null)
            {
                return;
            }

            _addressViewModel?.ResetErrorIndicators();

            if (IsNavigatingFromAddressAutocomplete)
            {
                await SetAddressAsync(reader);
            }
            else
            {
                await SetCountryAsync(reader);
            }

            IsNavigatingFromAddressAutocomplete = false;
        }

        public void ResetErrorIndicators()
        {
            _addressViewModel?.ResetErrorIndicators();
        }

        /// <summary>
        /// Updates the address's country text to the display name of the picked country when an
        /// address exists.
        /// </summary>
        private async Task SetCountryAsync(IParameterReader reader)
        {
            CountryName = await reader.ReadAsync<Country>();

            if (UserProfileAddress != null)
            {
                UserProfileAddress.Country = CountryDisplayName;
            }
        }

        /// <summary>
        /// The autocomplete result carries a two-letter country code, which is converted and
        /// replaced by its display name. For a locked country, the previous country text and the
        /// preferences country are restored, so only the street, city and zip fields change. A null
        /// result changes nothing.
        /// </summary>
        private async Task SetAddressAsync(IParameterReader reader)
        {
            var address = await reader.ReadAsync<UserProfileAddress>();

            if (address != null)
            {
                // Captured before the address is replaced, so it can be restored below.
                var countryName = UserProfileAddress?.Country; 
                var newCountryName = CountryCodeHelper.GetCountryByTwoLettersCode(address.Country);

                CountryName = newCountryName;
                address.Country = CountryDisplayName;
                UserProfileAddress = address;
                
                if (IsNonEditableCountry)
                {
                    UserProfileAddress.Country = countryName;
                    CountryName = _countryService.GetCountryFromPreferences();
                }
                
                // Raised explicitly so bindings pick up the replaced address object.
                RaisePropertyChanged(nameof(UserProfileAddress));
            }
        }

        /// <summary>
        /// The base cleanup runs first. Field state is then cleared through the forwarders while
        /// the inner model still exists, because after it is nulled they would do nothing.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            ServiceErrorKind = ServiceErrorKind.None;
            StreetNumber = null;
            StreetName = null;
            Zipcode = null;
            Town = null;
            Country = null;
            County = null;
            UserProfileAddress = null;
            _addressAutocompleteParameter = null;

            // The validators must be cleared before the inner model is released.
            ZipCodeValidators?.Clear();
            ZipCodeValidators = null;

            _addressViewModel?.Cleanup();
            _addressViewModel = null;

            // Runs after the inner model is gone, so it only raises the change notification.
            IsCountryPickList = false;
        }
    }
}
