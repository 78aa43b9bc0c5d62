/*
 * Collects the home address for one step of the account-creation wizard by wrapping a shared
 * AddressViewModel and mirroring its fields. StartAsync reads the country configuration to switch
 * on address autocomplete and the country pick list. It reads the step modules to decide which
 * address fields are active, then restores any address saved in the wizard. The address can also
 * come back from one of two modals: the autocomplete search or the country selection.
 * IsNavigatingFromAddressAutocomplete records which one was opened, so OnModalResultAsync knows
 * whether to read the result as an address or as a country. Every field setter and every modal
 * result recomputes CanContinue, which requires each active field to be non-blank.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services.Account;
using DradaDor.Models;
using DradaDor.Models.Configuration;
namespace DradaDor.Core.Modules.CreateAccount
{
    public class CreateAccountHomeAddressViewModel : CreateAccountViewModelBase
    {
        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfiguration;
        private readonly ICountryService _countryService;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ICreateAccountService _createAccountService;
        private bool _isResultFromModal;
        /// <summary>
        /// Inner model that holds the real address state; every wrapper property below reads or
        /// writes through it. It is set to null by Cleanup, after which the getters return null or
        /// false and the setters do nothing except recompute CanContinue.
        /// </summary>
        private AddressViewModel _addressViewModel;
        /// <summary>
        /// Created on the first autocomplete navigation and reused for later ones until Cleanup
        /// clears it.
        /// </summary>
        private AddressAutocompleteParameter _addressAutocompleteParameter;
        /// <summary>
        /// Active-field flags: a flag turns true only when StartAsync finds a step module with that
        /// field's key. Only Cleanup turns them back to false. They decide which fields
        /// CheckForEnableButton requires and which fields SetAddressAsync fills.
        /// </summary>
        private bool _isStreetNameActive;
        private bool _isStreetNumberActive;
        private bool _isZipCodeActive;
        private bool _isCityNameActive;
        private bool _isCountyNameActive;
        private bool _isCountryNameActive;
        /// <summary>
        /// True while the autocomplete modal is open, so OnModalResultAsync reads its result as a
        /// UserProfileAddress rather than a Country.
        /// </summary>
        public bool IsNavigatingFromAddressAutocomplete { get; private set; }
        /// <summary>
        /// Set to true once a modal result has been applied; while it is true, StartAsync does not
        /// overwrite the address with the copy saved in the wizard. Only Cleanup resets it.
        /// </summary>
        private bool IsResultFromModal
        {
            get => _isResultFromModal;
            set => Set(ref _isResultFromModal, value);
        }
        /// <summary>
        /// Maximum input lengths taken from the step parameters in StartAsync; each stays 0 when no
        /// step parameters are returned.
        /// </summary>
        public int StreetNameMaxLength { get; private set; }
        public int CityNameMaxLength { get; private set; }
        public int ZipCodeMaxLength { get; private set; }
        public int CountyNameMaxLength { get; private set; }
        public bool IsStreetNameActive
        {
            get => _isStreetNameActive;
            private set => Set(ref _isStreetNameActive, value);
        }

        public bool IsStreetNumberActive
        {
            get => _isStreetNumberActive;
            private set => Set(ref _isStreetNumberActive, value);
        }

        public bool IsZipCodeActive
        {
            get => _isZipCodeActive;
            private set => Set(ref _isZipCodeActive, value);
        }

        public bool IsCityNameActive
        {
            get => _isCityNameActive;
            private set => Set(ref _isCityNameActive, value);
        }

        public bool IsCountyNameActive
        {
            get => _isCountyNameActive;
            private set => Set(ref _isCountyNameActive, value);
        }

        public bool IsCountryNameActive
        {
            get => _isCountryNameActive;
            private set => Set(ref _isCountryNameActive, value);
        }

        /// <summary>
        /// Write-only. It assigns the chosen Country object to the inner model's CountryName, which
        /// in turn drives the inner CountryCode and CountryDisplayName. The value is dropped when
        /// there is no inner model.
        /// </summary>
        public Country Country
        {
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.CountryName = value;
                }
            }
        }

        public bool IsSearchAddressAutocompleteOn
        {
            // Without an inner model this reads as false and writes are ignored; the value itself
            // comes from the country configuration in StartAsync.
            get => _addressViewModel?.IsSearchAddressAutocompleteOn ?? false;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.IsSearchAddressAutocompleteOn = value;
                }
            }
        }
        
        public bool IsCountryPickList
        {
            get => _addressViewModel?.IsCountryPickList ?? false;
            private set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.IsCountryPickList = value;
                }
            }
        }
        
        /// <summary>
        /// Replacing the whole address also recomputes CanContinue and raises its change, even when
        /// there is no inner model to store the address in.
        /// </summary>
        private UserProfileAddress UserProfileAddress
        {
            get => _addressViewModel?.UserProfileAddress;
            set
            {
                if (_addressViewModel != null)
                {
                    _addressViewModel.UserProfileAddress = value;
                }

                CanContinue = CheckForEnableButton();
                RaisePropertyChanged(nameof(CanContinue));
            }
        }

        /// <summary>
        /// Each field setter below writes only when both the inner model and its address exist, so
        /// writes before an address is assigned are lost. CanContinue is still recomputed either
        /// way.
        /// </summary>
        public string StreetName
        {
            get => _addressViewModel?.UserProfileAddress?.StreetName;
            set
            {
                if (_addressViewModel?.UserProfileAddress != null)
                {
                    _addressViewModel.UserProfileAddress.StreetName = value;
                }

                CanContinue = CheckForEnableButton();
                RaisePropertyChanged(nameof(CanContinue));
            }
        }

        public string StreetNumber
        {
            get => _addressViewModel?.UserProfileAddress?.StreetNumber;
            set
            {
                if (_addressViewModel?.UserProfileAddress != null)
                {
                    _addressViewModel.UserProfileAddress.StreetNumber = value;
                }

                CanContinue = CheckForEnableButton();
                RaisePropertyChanged(nameof(CanContinue));
            }
        }
        
        public string ZipCode
        {
            get => _addressViewModel?.UserProfileAddress?.ZipCode;
            set
            {
                if (_addressViewModel?.UserProfileAddress != null)
                {
                    _addressViewModel.UserProfileAddress.ZipCode = value;
                }

                CanContinue = CheckForEnableButton();
                RaisePropertyChanged(nameof(CanContinue));
            }
        }

        public string CityName
        {
            get => _addressViewModel?.UserProfileAddress?.CityName;
            set
            {
                if (_addressViewModel?.UserProfileAddress != null)
                {
                    _addressViewModel.UserProfileAddress.CityName = value;
                }

                CanContinue = CheckForEnableButton();
                RaisePropertyChanged(nameof(CanContinue));
            }
        }

        public string CountyName
        {
            get => _addressViewModel?.UserProfileAddress?.CountyName;
            set
            {
                if (_addressViewModel?.UserProfileAddress != null)
                {
                    _addressViewModel.UserProfileAddress.CountyName = value;
                }

                CanContinue = CheckForEnableButton();
                RaisePropertyChanged(nameof(CanContinue));
            }
        }

        public string CountryName
        {
            get => _addressViewModel?.UserProfileAddress?.Country;
            set
            {
                if (_addressViewModel?.UserProfileAddress != null)
                {
                    _addressViewModel.UserProfileAddress.Country = value;
                }

                CanContinue = CheckForEnableButton();
                RaisePropertyChanged(nameof(CanContinue));
            }
        }

        public string CountryDisplayName => _addressViewModel?.CountryDisplayName;

        /// <summary>
        /// Read by SetCountryAsync right after Country is assigned, so it reflects the country just
        /// chosen.
        /// </summary>
        private string CountryCode => _addressViewModel?.CountryCode;

        public IAsyncCommand NavigateToSearchAddressAutocompleteAsyncCommand { get; }

        public IAsyncCommand NavigateToCountrySelectionAsyncCommand
        {
            get
            {
                // Reading the command also clears the autocomplete flag, so the next modal result
                // is handled as a country selection.
                IsNavigatingFromAddressAutocomplete = false;
                return _addressViewModel?.NavigateToCountrySelectionAsyncCommand;
            }
        }

        public CreateAccountHomeAddressViewModel(ITaskManagerFactory taskManagerFactory,
                                                 ICacheUpdateService cacheUpdateService,
                                                 INavigationService navigationService,
                                                 ICreateAccountService createAccountService,
                                                 IEventTracker eventTracker,
                                                 IDialogService dialogService,
                                                 IScaManager scaManager,
                                                 ICountryTechnicalConfigurationProvider countryTechnicalConfiguration,
                                                 ICountryService countryService,
                                                 AddressViewModel addressViewModel)
            : base(taskManagerFactory, cacheUpdateService, navigationService, createAccountService, eventTracker, dialogService, scaManager)
        {
            _addressViewModel = addressViewModel;
            _countryTechnicalConfiguration = countryTechnicalConfiguration;
            _countryService = countryService;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _createAccountService = createAccountService;
            // Only the autocomplete command is owned here; the country-selection command is
            // borrowed from the inner model on each read.
            NavigateToSearchAddressAutocompleteAsyncCommand = Command.Async(NavigateToSearchAddressAutocompleteAsync);
        }

        protected override object GetParameterEntry()
        {
            // Saved wizard entry is the address's string form, or null when there is no address
            // yet.
            return UserProfileAddress?.ToString();
        }

        public override string Step => "CreateAccountHomeAddress";

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(cancellationToken);
            _eventTracker.Display("CreateAccountHomeAddress");
            if (_addressViewModel != null)
            {
                // Tags the inner model with this step's name before any configuration is loaded.
                _addressViewModel.SourceKey = Step;
            }
            if (_countryTechnicalConfiguration != null)
            {
                CountryTechnicalConfiguration countryTechnicalConfiguration =
                    await _countryTechnicalConfiguration.GetTechnicalConfigurationAsync(_countryService.GetCountryFromPreferences(), cancellationToken, true);
                // Both switches fall back to false when the configuration or its CreateAccount
                // section is missing.
                IsSearchAddressAutocompleteOn = countryTechnicalConfiguration?.CreateAccount?.IsSearchAddressAutocompleteOn ?? false;
                IsCountryPickList = countryTechnicalConfiguration?.CreateAccount?.IsCountryPickList ?? false;
                WizardStepParametersConfiguration configurationStepParameters = await _createAccountService.GetStepParametersAsync(Step, cancellationToken);

                StreetNameMaxLength = configurationStepParameters?.StreetNumberMaxLength ?? 0;
                CityNameMaxLength = configurationStepParameters?.CityNameMaxLength ?? 0;
                CountyNameMaxLength = configurationStepParameters?.CountyNameMaxLength ?? 0;
                ZipCodeMaxLength = configurationStepParameters?.ZipCodeMaxLength ?? 0;

                // Module keys are compared to AddressType member names; a key matching none of the
                // six cases is ignored, and a repeated key just sets the same flag again.
                IEnumerable<StepModule> stepModulesWithValidators =
                    await WizardService.GetStepModulesForStepAsync(Step, cancellationToken);
                if (stepModulesWithValidators != null)
                {
                    foreach (StepModule stepModule in stepModulesWithValidators)
                    {
                        if (stepModule.Key.Equals(AddressType.StreetName.ToString()))
                        {
                            IsStreetNameActive = true;
                        }
                        else if (stepModule.Key.Equals(AddressType.StreetNumber.ToString()))
                        {
                            IsStreetNumberActive = true;
                        }
                        else if (stepModule.Key.Equals(AddressType.ZipCode.ToString()))
                        {
                            IsZipCodeActive = true;
                        }
                        else if (stepModule.Key.Equals(AddressType.CityName.ToString()))
                        {
                            IsCityNameActive = true;
                        }
                        else if (stepModule.Key.Equals(AddressType.CountyName.ToString()))
                        {
                            IsCountyNameActive = true;
                        }
                        else if (stepModule.Key.Equals(AddressType.CountryName.ToString()))
                        {
                            IsCountryNameActive = true;
                        }
                    }
                }
            }

            // Restores the address saved for this step, but only on a fresh start: after a modal
            // result has been applied, the saved copy would overwrite the user's choice.
            AddressCreateAccountWizard addressCreateAccountWizard =
                (AddressCreateAccountWizard)WizardService.GetParameter(Step);
            if (addressCreateAccountWizard?.UserProfileAddress != null && !IsResultFromModal)
            {
                // Country is resolved from the saved two-letter code before the address object is
                // replaced, so the inner model's country and the address agree.
                Country = CountryCodeHelper.GetCountryByTwoLettersCode(addressCreateAccountWizard.UserProfileAddress.Country);
                UserProfileAddress = new UserProfileAddress
                {
                    StreetName = addressCreateAccountWizard.UserProfileAddress.StreetName,
                    StreetNumber = addressCreateAccountWizard.UserProfileAddress.StreetNumber,
                    ZipCode = addressCreateAccountWizard.UserProfileAddress.ZipCode,
                    CityName = addressCreateAccountWizard.UserProfileAddress.CityName,
                    CountyName = addressCreateAccountWizard.UserProfileAddress.CountyName,
                    Country = addressCreateAccountWizard.UserProfileAddress.Country
                };
                // Each non-blank saved field is assigned again through its wrapper setter, which
                // recomputes CanContinue and raises that change; blank fields keep what the copy
                // above gave them.
                if (!string.IsNullOrWhiteSpace(addressCreateAccountWizard.UserProfileAddress?.StreetName))
                {
                    StreetName = addressCreateAccountWizard.UserProfileAddress?.StreetName ?? string.Empty;
                }
                if (!string.IsNullOrWhiteSpace(addressCreateAccountWizard.UserProfileAddress?.StreetNumber))
                {
                    StreetNumber = addressCreateAccountWizard.UserProfileAddress?.StreetNumber ?? string.Empty;
                }
                if (!string.IsNullOrWhiteSpace(addressCreateAccountWizard.UserProfileAddress?.ZipCode))
                {
                    ZipCode = addressCreateAccountWizard.UserProfileAddress?.ZipCode ?? string.Empty;
                }
                if (!string.IsNullOrWhiteSpace(addressCreateAccountWizard.UserProfileAddress?.CityName))
                {
                    CityName = addressCreateAccountWizard.UserProfileAddress?.CityName ?? string.Empty;
                }
                if (!string.IsNullOrWhiteSpace(addressCreateAccountWizard.UserProfileAddress?.CountyName))
                {
                    CountyName = addressCreateAccountWizard.UserProfileAddress?.CountyName ?? string.Empty;
                }
                if (!string.IsNullOrWhiteSpace(addressCreateAccountWizard.UserProfileAddress?.Country))
                {
                    CountryName = addressCreateAccountWizard.UserProfileAddress?.Country ?? string.Empty;
                }

                // Field changes are raised explicitly, since the field setters only announce
                // CanContinue.
                RaisePropertyForFields();
            }
            // Runs whether or not an address was restored, so a step with active fields and no
            // saved address starts with Continue disabled.
            CanContinue = CheckForEnableButton();
        }

        private Task NavigateToSearchAddressAutocompleteAsync()
        {
            // Recorded as a click on the autocomplete entry before navigating.
            _eventTracker?.Click("SearchAddressAutocompleteClicked", Step, "AddressAutocomplete");
            _addressAutocompleteParameter ??= new AddressAutocompleteParameter(Step);
            IsNavigatingFromAddressAutocomplete = true;
            return _navigationService.NavigateToAsync(Step, "SearchAutocompletePredictions", 
                _addressAutocompleteParameter);
        }

        /// <summary>
        /// A null reader is ignored without touching the flag, so a later result is still routed by
        /// the modal that was opened.
        /// </summary>
        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader == null)
            {
                return;
            }
            // Error markers are cleared before either kind of result is applied.
            _addressViewModel?.ResetErrorIndicators();
            if (IsNavigatingFromAddressAutocomplete)
            {
                await SetAddressAsync(reader);
            }
            else
            {
                await SetCountryAsync(reader);
            }

            // Reset after handling, so any later result without a new autocomplete navigation is
            // read as a country.
            IsNavigatingFromAddressAutocomplete = false;
        }

        private async Task SetCountryAsync(IParameterReader reader)
        {
            Country country = await reader.ReadAsync<Country>();
            // Marks the address as modal-supplied, so a later StartAsync keeps it instead of
            // restoring the wizard copy.
            IsResultFromModal = true;
            
            // With no address yet, the country result is read but not applied; only the field
            // notifications and CanContinue are refreshed.
            if (UserProfileAddress != null)
            {
                Country = country;
                // CountryCode is read after Country is assigned, so the address stores the code of
                // the country just chosen.
                UserProfileAddress.Country = CountryCode;
            }
            RaisePropertyForFields();
            CanContinue = CheckForEnableButton();
        }

        private async Task SetAddressAsync(IParameterReader reader)
        {
            // A null model still produces an address: the active text fields become empty strings
            // and Country becomes null.
            UserProfileAddress model = await reader.ReadAsync<UserProfileAddress>();
            IsResultFromModal = true;

            Country = CountryCodeHelper.GetCountryByTwoLettersCode(model?.Country);
            // Inactive fields are stored as null rather than copied. For example, with only
            // StreetName and ZipCode active, a returned city is discarded. Country is copied as is
            // when active, without the empty-string fallback the other fields get.
            UserProfileAddress = new UserProfileAddress
            {
                StreetName = IsStreetNameActive ? model?.StreetName ?? string.Empty : null,
                StreetNumber = IsStreetNumberActive ? model?.StreetNumber ?? string.Empty : null,
                ZipCode = IsZipCodeActive ?  model?.ZipCode ?? string.Empty : null,
                CityName = IsCityNameActive ? model?.CityName ?? string.Empty : null,
                CountyName = IsCountyNameActive ? model?.CountyName ?? string.Empty : null,
                Country = IsCountryNameActive ?  model?.Country : null,
            };

            RaisePropertyForFields();
            CanContinue = CheckForEnableButton();
        }

        private void RaisePropertyForFields()
        {
            RaisePropertyChanged(nameof(StreetName));
            RaisePropertyChanged(nameof(StreetNumber));
            RaisePropertyChanged(nameof(ZipCode));
            RaisePropertyChanged(nameof(CityName));
            RaisePropertyChanged(nameof(CountyName));
            RaisePropertyChanged(nameof(CountryName));
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();
            if (_addressViewModel != null)
            {
                _addressViewModel.PropertyChanged += HomeAddressViewModelOnPropertyChanged;
            }
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();
            if (_addressViewModel != null)
            {
                _addressViewModel.PropertyChanged -= HomeAddressViewModelOnPropertyChanged;
            }
        }

        /// <summary>
        /// Forwards each inner change under the same name, so bindings to same-named wrapper
        /// properties such as CountryDisplayName refresh.
        /// </summary>
        private void HomeAddressViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first active field that is null,
        /// empty or whitespace. For example, with StreetName "Main" and ZipCode "  " both active,
        /// it returns false at the zip-code check. With no active fields it returns true.
        /// </summary>
        private bool CheckForEnableButton()
        {
            if (IsStreetNameActive && string.IsNullOrWhiteSpace(StreetName))
            {
                return false;
            }

            if (IsStreetNumberActive && string.IsNullOrWhiteSpace(StreetNumber))
            {
                return false;
            }

            if (IsZipCodeActive && string.IsNullOrWhiteSpace(ZipCode))
            {
                return false;
            }

            if (IsCityNameActive && string.IsNullOrWhiteSpace(CityName))
            {
                return false;
            }

            if (IsCountyNameActive && string.IsNullOrWhiteSpace(CountyName))
            {
                return false;
            }

            if (IsCountryNameActive && string.IsNullOrWhiteSpace(CountryName))
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Field setters run while the inner model still exists, so its address fields are emptied
        /// before the address itself is dropped. The flags are then cleared through their backing
        /// fields, which raises no change notifications for them.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            StreetName = null;
            StreetNumber = null;
            ZipCode = null;
            CityName = null;
            CountyName = null;
            CountryName = null;
            UserProfileAddress = null;
            IsResultFromModal = false;

            CanContinue = false;
            _isStreetNameActive = false;
            _isStreetNumberActive = false;
            _isZipCodeActive = false;
            _isCityNameActive = false;
            _isCountyNameActive = false;
            _isCountryNameActive = false;
            _addressAutocompleteParameter = null;

            // The inner model is cleaned up and released last; after this, StartAsync skips every
            // inner-model step.
            _addressViewModel?.Cleanup();
            _addressViewModel = null;
        }
    }
}
