/*
 * Runs the delivery-address step of permanently blocking a card. It reads the card parameter,
 * loads country feature flags and the user's profile, builds the list of cell view models for the
 * address form, then attaches zip-code validators taken from the country configuration. Country is
 * shared state: setting it pushes the country onto every zip-code cell already in the list, and
 * both the country picker and the address autocomplete results set it. Results from those pages
 * come back through OnModalResultAsync. On confirm, the cells are checked, copied into a new
 * UserProfile, saved, and navigation moves on to the BlockPermanently page.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services;
using DradaDor.Core.Services.BlockAndReplace;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails
{
    public partial class DeliveryDetailsViewModel : ListViewModelWithRetryBase, IModalPresenterViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IUserProfileService _userProfileService;
        private readonly ICountryService _countryService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly IBlockAndReplaceService _blockAndReplaceService;
        /// <summary>
        /// Ordered form cells. It is null before StartAsync builds it and after Cleanup, which is
        /// why every method that walks it checks for null first.
        /// </summary>
        private List<CellViewModelBase> _cellViewModels;
        private string _cardReference;
        private string _cardClass;
        private string _productReference;
        private AddressConfirmCellViewModel _addressConfirmCellViewModel;
        /// <summary>
        /// Zip-code validators built from the country configuration. It stays null if no ZipCode
        /// constraint has been found.
        /// </summary>
        private IList<IValidator> _zipCodeValidators;
        private bool _isSearchAddressAutocompleteOn;
        private AddressAutocompleteParameter _addressAutocompleteParameter;
        private UserProfileEditionConfiguration _userProfileConfiguration;
        private bool _isNonEditableCountry;
        private bool _isCountryPickList;
        private Country _country;

        /// <summary>
        /// Used as the source key for every navigation call and as the screen name for display
        /// tracking.
        /// </summary>
        private static string NavigationKey => "DeliveryDetails";

        public List<CellViewModelBase> CellViewModels => _cellViewModels;

        /// <summary>
        /// Falls back to 0 when the list is null, so the base list never sees a missing count.
        /// </summary>
        protected override int? CellsCount => CellViewModels?.Count ?? 0;

        /// <summary>
        /// Builds a resource key from the enum name, for example "Country_" followed by that name.
        /// ResourceManager.GetString returns null when the key has no entry.
        /// </summary>
        private string CountryDisplayName => Strings.ResourceManager.GetString($"Country_{Country}");

        private string CountryCode => CountryCodeHelper.GetCountryTwoLettersCode(Country);

        /// <summary>
        /// The setter has a side effect: it re-runs SetZipCodePreconditionParameter, so zip-code
        /// cells always validate against the current country. Any new code that changes the country
        /// should go through this property, not through _country.
        /// </summary>
        private Country Country
        {
            get => _country;
            set
            {
                _country = value;
                SetZipCodePreconditionParameter();
            }
        }

        /// <summary>
        /// Set to true just before opening address autocomplete and to false before opening the
        /// country list. OnModalResultAsync reads it to decide what type the returned parameter
        /// holds, then clears it.
        /// </summary>
        public bool IsNavigatingFromAddressAutocomplete { get; set; }

        public IAsyncCommand CancelAsyncCommand { get; }

        public DeliveryDetailsViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IEventTracker eventTracker,
            INavigationService navigationService,
            IUserProfileService userProfileService,
            ICountryService countryService,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            IBlockAndReplaceService blockAndReplaceService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _userProfileService = userProfileService;
            _countryService = countryService;
            _countryConfigurationProvider = countryConfigurationProvider;
            _blockAndReplaceService = blockAndReplaceService;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
        }

        /// <summary>
        /// Display tracking is sent before any loading, so it runs even if loading fails. A
        /// ServiceException is recorded in ServiceErrorKind for the retry UI. Any other exception,
        /// such as the one for a missing card parameter, leaves the method. The finally block still
        /// decrements the busy counter in both cases.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display(_productReference, NavigationKey);

            IncrementBusyCounter();

            try
            {
                // Must come first, because _productReference, _cardReference and _cardClass are
                // used by tracking, saving and later navigation.
                await GetCardSettingsParameterAsync();

                // The same features configuration is fetched again in
                // ExtractAddressValidatorsAsync.
                var featuresConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);

                // A null anywhere in the configuration chain turns both flags off.
                _isSearchAddressAutocompleteOn = featuresConfiguration?.Cards?.DeliveryDetails?.IsSearchAddressAutocompleteOn ?? false;
                _isCountryPickList = featuresConfiguration?.MyProfile?.IsCountryPickList ?? false;

                // Set before the cells are built, so the setter's push to zip-code cells reaches
                // only cells already in the list.
                Country = _countryService.GetCountryFromPreferences();

                await SetUserDataAsync(cancellationToken);

                // Runs after SetUserDataAsync because SetCellViewModelValidators can only reach
                // zip-code cells that already exist.
                await ExtractAddressValidatorsAsync(cancellationToken);

                // Cleared only after every step has succeeded, so a partial load never shows as a
                // success.
                ServiceErrorKind = ServiceErrorKind.None;
            }
            catch (DradaDor.Base.Services.ErrorManagement.Exceptions.ServiceException serviceException)
            {
                ServiceErrorKind = serviceException.ErrorKind;
                _eventTracker.Error(serviceException, _productReference);
                await ErrorHandler.HandleInternalErrorAsync(serviceException, null, nameof(StartAsync));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Throws when no CardSettingsParameter was passed. That exception is not a
        /// ServiceException, so StartAsync does not catch it.
        /// </summary>
        private async Task GetCardSettingsParameterAsync()
        {
            var cardSettingsParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();
            if (cardSettingsParameter == null)
            {
                throw new InvalidOperationException("Card parameter cannot be null");
            }

            _cardReference = cardSettingsParameter.CardRef;
            _cardClass = cardSettingsParameter.CardClass;
            _productReference = cardSettingsParameter.ProductReference;
        }

        /// <summary>
        /// Does nothing when the cell list is null, so it is safe to call from the Country setter
        /// during startup.
        /// </summary>
        private void SetZipCodePreconditionParameter()
        {
            if (_cellViewModels == null)
            {
                return;
            }

            foreach (var cellViewModel in _cellViewModels)
            {
                if (cellViewModel is AddressFieldCellViewModel addressFieldCellViewModel && addressFieldCellViewModel.AddressType == AddressType.ZipCode)
                {
                    addressFieldCellViewModel.PreconditionParameter = _country;
                }
            }
        }

        /// <summary>
        /// Replaces the cell list with a new one on every start. Cells are added in display order:
        /// information text, then user and address fields, then the confirm cell. Change
        /// notification is raised once, at the end.
        /// </summary>
        private async Task SetUserDataAsync(CancellationToken cancellationToken)
        {
            _cellViewModels = new List<CellViewModelBase>();

            var userProfile = await _userProfileService.GetUserProfileAsync(cancellationToken);
            _userProfileConfiguration = await _userProfileService.GetEditProfileConfigurationAsync(cancellationToken);

            SetupInformationCellViewModel();

            await PopulateDeliveryDetailItemCellViewModelsAsync(userProfile, _userProfileConfiguration, cancellationToken);

            SetupConfirmCellViewModel();

            RaisePropertyChanged(nameof(CellViewModels));
        }

        private void SetupInformationCellViewModel()
        {
            _cellViewModels?.Add(new AddressInformationCellViewModel(Strings.Verify_Your_Address_For_Card_Replacement));
        }

        /// <summary>
        /// User details and the autocomplete entry are added synchronously. Only the address part
        /// is awaited, and it is given the home address, which may be null.
        /// </summary>
        private Task PopulateDeliveryDetailItemCellViewModelsAsync(DradaDor.Models.UserProfile userProfile, UserProfileEditionConfiguration userProfileConfiguration, CancellationToken cancellationToken)
        {
            AddUserDetails(userProfile, userProfileConfiguration);

            AddSearchAutocomplete();

            return AddAddressDetailsAsync(userProfile?.HomeAddress, userProfileConfiguration, cancellationToken);
        }

        /// <summary>
        /// Clears the autocomplete flag so the returned result is read as a Country. The current
        /// country is passed so the list can show the current choice.
        /// </summary>
        private Task NavigateToCountryListAsync()
        {
            IsNavigatingFromAddressAutocomplete = false;

            var selectionParameter = new CountryAndPrefixParameter(Country, DradaDor.Base.Services.Countries.CountryDisplayOption.CountryName, NavigationKey);

            return _navigationService.NavigateToAsync(NavigationKey, "CountryPrefixSelection", selectionParameter);
        }

        /// <summary>
        /// Returns true when there is no address. With the country pick list on, it returns false
        /// for any address, since the user can change the country. Otherwise it compares the
        /// two-letter code of the preferences country with the address's Country value. Example: if
        /// the preferences give a country whose code is "FR" and the address holds "DE", the result
        /// is true.
        /// </summary>
        private bool ShouldResetAddressData(UserProfileAddress userProfileAddress)
        {
            if (userProfileAddress == null)
            {
                return true;
            }

            if (_isCountryPickList)
            {
                return false;
            }

            var country = _countryService.GetCountryFromPreferences();

            var homeCountryCode = CountryCodeHelper.GetCountryTwoLettersCode(country);
            var profileCountryCode = userProfileAddress.Country;

            return homeCountryCode != profileCountryCode;
        }

        /// <summary>
        /// The result is true when at least one address or country cell is invalid, and the caller
        /// treats it as "has invalid data". The loop stops at the first invalid cell. With no cell
        /// list, it returns false.
        /// </summary>
        private bool IsInputValid()
        {
            if (_cellViewModels == null)
            {
                return false;
            }

            var hasAnyInvalidAddressDetail = false;

            // Cell states are refreshed first so that IsValid reflects what the user has entered
            // now.
            UpdateCellData();

            foreach (var cellViewModel in _cellViewModels)
            {
                var addressCellViewModel = cellViewModel as AddressFieldCellViewModel;
                var countryCellViewModel = cellViewModel as CountrySelectionCellViewModel;

                // Comparing with false makes cells of other types, where the cast gives null,
                // count as valid.
                var isInvalidAddressDetail = addressCellViewModel?.IsValid == false;
                var isInvalidCountry = countryCellViewModel?.IsValid == false;

                if (isInvalidAddressDetail || isInvalidCountry)
                {
                    hasAnyInvalidAddressDetail = true;
                    break;
                }
            }

            return hasAnyInvalidAddressDetail;
        }

        /// <summary>
        /// Setting ShouldResetError to false before UpdateCellState lets each cell show its
        /// validation error. ResetValidationErrorTextAsync does the opposite.
        /// </summary>
        private void UpdateCellData()
        {
            if (_cellViewModels == null)
            {
                return;
            }

            foreach (var cellViewModel in _cellViewModels)
            {
                var addressCellViewModel = cellViewModel as AddressFieldCellViewModel;
                var countryCellViewModel = cellViewModel as CountrySelectionCellViewModel;

                if (addressCellViewModel != null)
                {
                    addressCellViewModel.ShouldResetError = false;
                    addressCellViewModel.UpdateCellState();
                }

                if (countryCellViewModel != null)
                {
                    countryCellViewModel.ShouldResetError = false;
                    countryCellViewModel.UpdateCellState();
                }
            }
        }

        /// <summary>
        /// The submit click is tracked before validation, so rejected attempts are counted as well.
        /// </summary>
        private async Task ExecuteConfirmDeliveryDetailsAsync()
        {
            _eventTracker.Click(_productReference, "DeliveryDetailsSubmitClicked", "DeliveryDetails", "CardSettings");

            var hasInvalidData = IsInputValid();
            // Invalid data is shown through the confirm cell's IsDataMissing flag, and nothing is
            // saved.
            if (_addressConfirmCellViewModel != null && hasInvalidData)
            {
                _addressConfirmCellViewModel.IsDataMissing = hasInvalidData;
                return;
            }

            var userProfile = GetUserProfile();

            IncrementBusyCounter();

            try
            {
                // The profile is saved before navigating, so BlockPermanently is reached only
                // after a successful save. If the save throws, the finally block still releases
                // the busy counter.
                await TaskManager.ExecuteWithCancellationToken(ct => _userProfileService.EditUserProfileAsync(userProfile, ct), false);
                await NavigateToBlockPermanentlyAsync();
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Builds a new profile that holds only a home address. Only editable address cells are
        /// copied. Fields of read-only cells stay null.
        /// </summary>
        private DradaDor.Models.UserProfile GetUserProfile()
        {
            var userProfile = new DradaDor.Models.UserProfile
            {
                HomeAddress = new UserProfileAddress()
            };

            if (_cellViewModels == null)
            {
                return userProfile;
            }

            foreach (var cellViewModel in _cellViewModels)
            {
                if (cellViewModel is CountrySelectionCellViewModel)
                {
                    // The country comes from the Country property, not from the cell's text, so it
                    // always matches the country last picked.
                    userProfile.HomeAddress.Country = CountryCode;
                }

                if (!(cellViewModel is AddressFieldCellViewModel addressCellViewModel))
                {
                    continue;
                }

                switch (addressCellViewModel.AddressType)
                {
                    case AddressType.CityName when addressCellViewModel.IsEditable:
                        userProfile.HomeAddress.CityName = addressCellViewModel.Content;
                        break;
                    case AddressType.CountryName:
                        userProfile.HomeAddress.Country = CountryCode;
                        break;
                    case AddressType.ZipCode when addressCellViewModel.IsEditable:
                        userProfile.HomeAddress.ZipCode = addressCellViewModel.Content;
                        break;
                    case AddressType.CountyName when addressCellViewModel.IsEditable:
                        userProfile.HomeAddress.CountyName = addressCellViewModel.Content;
                        break;
                    case AddressType.StreetName when addressCellViewModel.IsEditable:
                        userProfile.HomeAddress.StreetName = addressCellViewModel.Content;
                        break;
                    case AddressType.StreetNumber when addressCellViewModel.IsEditable:
                        userProfile.HomeAddress.StreetNumber = addressCellViewModel.Content;
                        break;
                }
            }

            return userProfile;
        }

        /// <summary>
        /// Clears the missing-data flag and the error text of mandatory address cells. Setting
        /// ShouldResetError to true lets those cells hide their errors until the next
        /// UpdateCellData.
        /// </summary>
        private Task ResetValidationErrorTextAsync()
        {
            if (_cellViewModels == null)
            {
                return Task.CompletedTask;
            }

            if (_addressConfirmCellViewModel != null)
            {
                _addressConfirmCellViewModel.IsDataMissing = false;
            }

            foreach (var cellViewModel in _cellViewModels)
            {
                if (cellViewModel is AddressFieldCellViewModel addressFieldCellViewModel
                    && addressFieldCellViewModel.IsMandatory)
                {
                    addressFieldCellViewModel.ShouldResetError = true;
                    addressFieldCellViewModel.InvalidMessage = string.Empty;
                }
            }

            return Task.CompletedTask;
        }

        private async Task ExtractAddressValidatorsAsync(CancellationToken cancellationToken)
        {
            // A null configuration or constraint list skips the search. SetCellViewModelValidators
            // then assigns whatever _zipCodeValidators already holds.
            var configurationList = (await _countryConfigurationProvider?.GetFeaturesConfigurationAsync(cancellationToken, true))?.MyProfile?.Constraints;

            if (configurationList != null)
            {
                foreach (var constraints in configurationList)
                {
                    // Only the first ZipCode constraint is used, and the loop stops there.
                    if (constraints.Key == PersonalDataType.ZipCode)
                    {
                        SetValidators(constraints);
                        break;
                    }
                }
            }

            SetCellViewModelValidators();
        }

        private void SetValidators(EditMyProfileConstraints constraints)
        {
            if (constraints == null)
            {
                return;
            }
            var validatorsConfiguration = constraints.Validators;
            var configurationLength = validatorsConfiguration?.Count ?? 0;

            // The list capacity is set to the number of configured entries. Entries whose
            // ToValidator returns null are skipped, so the list can end up shorter.
            _zipCodeValidators = new List<IValidator>(configurationLength);

            if (validatorsConfiguration != null)
            {
                foreach (var validatorConfiguration in validatorsConfiguration)
                {
                    var validator = validatorConfiguration.ToValidator();
                    if (validator != null)
                    {
                        _zipCodeValidators.Add(validator);
                    }
                }
            }
        }

        private void SetCellViewModelValidators()
        {
            if (_cellViewModels == null)
            {
                return;
            }

            foreach (var cellViewModel in _cellViewModels)
            {
                if (cellViewModel is AddressFieldCellViewModel addressFieldCellViewModel && addressFieldCellViewModel.AddressType == AddressType.ZipCode)
                {
                    // Every zip-code cell shares this same list instance.
                    addressFieldCellViewModel.Validators = _zipCodeValidators;
                }
            }
        }

        /// <summary>
        /// Clears the block-and-replace state before closing the flow. The top page is then
        /// dismissed back to CardSettings.
        /// </summary>
        private Task ExecuteCancelAsync()
        {
            _blockAndReplaceService.Clear();

            _eventTracker?.Click(_productReference, "DeliveryDetailsCancelClicked", "DeliveryDetails", "CardSettings");

            return _navigationService?.DismissTopAsync(NavigationKey, "CardSettings");
        }

        protected override Task RetryAsync()
        {
            // The retry event name is derived from the error kind stored by StartAsync.
            var retryClickEvent = ServiceErrorKind.ToEventName();
            _eventTracker?.Click(_productReference,
                                                      retryClickEvent,
                                                      "DeliveryDetails",
                                                      "DeliveryDetails");

            // Restarts the page load through the base class.
            return RestartAsync();
        }

        private Task NavigateToBlockPermanentlyAsync()
        {
            // Passes on the card identifiers read at start. The card reference and card class must
            // not be cleared before this runs.
            var cardSettingsParameter = new CardSettingsParameter(_productReference, _cardReference, _cardClass, -1, null);

            return _navigationService.NavigateToAsync(NavigationKey,
                                                      "BlockPermanently",
                                                      cardSettingsParameter);
        }

        private Task NavigateToSearchAddressAutocompleteAsync()
        {
            _eventTracker?.Click(_productReference,
                                     "SearchAddressAutocompleteClicked",
                                     "DeliveryDetails",
                                     "AddressAutocomplete");

            IsNavigatingFromAddressAutocomplete = true;

            // The parameter is created on first use and then reused for later autocomplete visits.
            if (_addressAutocompleteParameter == null)
            {
                _addressAutocompleteParameter = new AddressAutocompleteParameter(NavigationKey);
            }

            return _navigationService.NavigateToAsync(NavigationKey, "SearchAutocompletePredictions", _addressAutocompleteParameter);
        }

        /// <summary>
        /// Does nothing when the modal returns no reader, for example when it was dismissed.
        /// Otherwise old validation errors are cleared first, the result is applied, the flag is
        /// cleared so the next result defaults to a country, and the list is redrawn.
        /// </summary>
        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader == null)
            {
                return;
            }

            await ResetValidationErrorTextAsync();

            if (IsNavigatingFromAddressAutocomplete)
            {
                await SetAddressAsync(reader);
            }
            else
            {
                await SetCountryAsync(reader);
            }

            IsNavigatingFromAddressAutocomplete = false;

            RaisePropertyChanged(nameof(CellViewModels));
        }

        /// <summary>
        /// Only the first country selection cell is updated, and the method returns right after it.
        /// When no such cell exists, the country read from the reader is dropped and Country is
        /// left unchanged.
        /// </summary>
        private async Task SetCountryAsync(IParameterReader reader)
        {
            var country = await reader.ReadAsync<Country>();

            if (_cellViewModels != null)
            {
                foreach (var cellViewModel in _cellViewModels)
                {
                    if (!(cellViewModel is CountrySelectionCellViewModel countrySelectionViewModel))
                    {
                        continue;
                    }

                    // Setting Country also updates the zip-code preconditions before the cell text
                    // changes.
                    Country = country;
                    countrySelectionViewModel.Content = country.ToString();

                    return;
                }
            }
        }

        /// <summary>
        /// Copies each address field into the matching cell by AddressType. The country is applied
        /// only when _isNonEditableCountry is false. A null address or a null cell list leaves the
        /// form unchanged.
        /// </summary>
        private async Task SetAddressAsync(IParameterReader reader)
        {
            var userProfileAddress = await reader.ReadAsync<UserProfileAddress>();

            if (userProfileAddress == null || _cellViewModels == null)
            {
                return;
            }

            foreach (var cell in _cellViewModels)
            {
                if (cell is AddressFieldCellViewModel addressViewModel)
                {
                    switch (addressViewModel.AddressType)
                    {
                        case AddressType.CityName:
                            addressViewModel.Content = userProfileAddress.CityName;
                            break;
                        case AddressType.CountryName when !_isNonEditableCountry:
                            // The country comes from the two-letter code in the address, for each
                            // CountryName cell.
                            var country = CountryCodeHelper.GetCountryByTwoLettersCode(userProfileAddress.Country);
                            addressViewModel.Content = country.ToString();
                            Country = country;
                            break;
                        case AddressType.ZipCode:
                            addressViewModel.Content = userProfileAddress.ZipCode;
                            break;
                        case AddressType.CountyName:
                            addressViewModel.Content = userProfileAddress.CountyName;
                            break;
                        case AddressType.StreetName:
                            addressViewModel.Content = userProfileAddress.StreetName;
                            break;
                        case AddressType.StreetNumber:
                            addressViewModel.Content = userProfileAddress.StreetNumber;
                            break;
                    }
                }

                // Country selection cells take the country from the same two-letter code, so
                // Country and the shown text stay in step.
                if (cell is CountrySelectionCellViewModel countrySelectionViewModel && !_isNonEditableCountry)
                {
                    var countryCode = userProfileAddress.Country;
                    Country = CountryCodeHelper.GetCountryByTwoLettersCode(countryCode);
                    countrySelectionViewModel.Content = Country.ToString();
                }
            }
        }

        /// <summary>
        /// Base cleanup runs first. The fields are then cleared so that a later StartAsync rebuilds
        /// everything from scratch.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            if (_cellViewModels != null)
            {
                foreach (var cellViewModel in _cellViewModels)
                {
                    cellViewModel?.Cleanup();
                }

                // The list is emptied before being dropped, so any other holder of this list also
                // sees it empty.
                _cellViewModels.Clear();
                _cellViewModels = null;
            }

            if (_addressConfirmCellViewModel != null)
            {
                _addressConfirmCellViewModel.Cleanup();
                _addressConfirmCellViewModel = null;
            }

            _cardClass = null;
            _cardReference = null;
            _productReference = null;

            if (_zipCodeValidators != null)
            {
                _zipCodeValidators.Clear();
                _zipCodeValidators = null;
            }

            _addressAutocompleteParameter = null;
            _isSearchAddressAutocompleteOn = false;
            _isCountryPickList = false;
            _userProfileConfiguration = null;
        }
    }
}
