/*
 * Drives the phone-number edit screen by wrapping a PhoneNumberViewModel. Most input properties
 * and the prefix-selection command read and write straight through to that child, and fall back to
 * fixed defaults when it is null. StartAsync loads the country feature configuration (validators,
 * prefix rules, disclaimer flag), starts the child, then seeds country, number and prefix from the
 * navigation parameter. Confirm validates through the child and then either switches ContainerView
 * to the OTP view or saves the combined number through IUserProfileService and navigates back.
 * Child property changes are relayed while subscribed, and Cleanup resets the screen state.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.CardSettings.UserData;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services;
using DradaDor.Core.Services.UserCountry;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Monitoring;
using DradaDor.Models.Navigation;

namespace DradaDor.Core.Modules.UserProfile
{
    public class EditPhoneNumberViewModel : ViewModelBase, IViewModelWithRetry, IModalPresenterViewModelBase
    {
        private readonly PhoneNumberViewModel _phoneNumberViewModel;
        private readonly IUserCountryService _userCountryService;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IUserProfileService _userProfileService;
        private readonly ICountryService _countryService;
        private readonly IDialogService _dialogService;

        private bool _isMandatory;
        private bool _doesNeedVerification;
        /// <summary>
        /// Set from the phone-number constraint's PrefixDelimiter; when true, GetFinalPhoneNumber
        /// puts a single space between prefix and number.
        /// </summary>
        private bool _prefixDelimiterExists;
        private string _sourcePage;
        private bool _operationSuccess;
        private bool _isLegalDisclaimerAvailable;
        /// <summary>
        /// Which sub-view is shown. Confirm and Back switch between PhoneNumber and Otp, and
        /// Cleanup returns it to PhoneNumber.
        /// </summary>
        private EditPhoneNumberView _containerView;
        /// <summary>
        /// Starts false, so if the configuration holds no phone-number constraint the saved number
        /// carries no prefix.
        /// </summary>
        private bool _isPrefixRequired;

        public bool OperationSuccess
        {
            get => _operationSuccess;
            set => Set(ref _operationSuccess, value);
        }

        public string SourcePage
        {
            get => _sourcePage;
            set => Set(ref _sourcePage, value);
        }

        /// <summary>
        /// Forwarded to the child view model; with no child the getter yields null and writes are
        /// dropped. The other forwarding properties below follow the same pattern with their own
        /// fallbacks.
        /// </summary>
        public string PhoneNumber
        {
            get => _phoneNumberViewModel?.PhoneNumber;
            set
            {
                if (_phoneNumberViewModel != null)
                {
                    _phoneNumberViewModel.PhoneNumber = value;
                }
            }
        }

        public bool IsMandatory
        {
            get => _isMandatory;
            set => Set(ref _isMandatory, value);
        }

        public bool IsLegalDisclaimerAvailable
        {
            get => _isLegalDisclaimerAvailable;
            set => Set(ref _isLegalDisclaimerAvailable, value);
        }

        public bool DoesNeedVerification
        {
            get => _doesNeedVerification;
            set => Set(ref _doesNeedVerification, value);
        }

        public bool IsCountryPrefixEditable
        {
            get => _phoneNumberViewModel?.IsCountryPrefixEditable ?? false;
            private set
            {
                if (_phoneNumberViewModel != null)
                {
                    _phoneNumberViewModel.IsCountryPrefixEditable = value;
                }
            }
        }

        public bool IsPrefixRequired
        {
            get => _isPrefixRequired;
            set => Set(ref _isPrefixRequired, value);
        }

        public string PrefixNumber
        {
            get => _phoneNumberViewModel?.PrefixNumber;
            private set
            {
                if (_phoneNumberViewModel != null)
                {
                    _phoneNumberViewModel.PrefixNumber = value;
                }
            }
        }

        public Country Country
        {
            get => _phoneNumberViewModel?.Country ?? Country.Undefined;
            set
            {
                if (_phoneNumberViewModel != null)
                {
                    _phoneNumberViewModel.Country = value;
                }
            }
        }

        /// <summary>
        /// With no child the screen counts as valid, so Confirm goes ahead.
        /// </summary>
        public bool IsValid
        {
            get => _phoneNumberViewModel?.IsValid ?? true;
            set
            {
                if (_phoneNumberViewModel != null)
                {
                    _phoneNumberViewModel.IsValid = value;
                }
            }
        }

        public string InvalidMessage => _phoneNumberViewModel?.InvalidMessage;

        public EditPhoneNumberView ContainerView
        {
            get => _containerView;
            set => Set(ref _containerView, value);
        }

        /// <summary>
        /// Set back to None at the end of StartAsync and in Cleanup.
        /// </summary>
        public ServiceErrorKind ServiceErrorKind { get; private set; }

        public IAsyncCommand RetryAsyncCommand { get; }
        public IAsyncCommand BackAsyncCommand { get; }
        public IAsyncCommand NavigateToCountryPrefixSelectionAsyncCommand => _phoneNumberViewModel?.NavigateToCountryPrefixSelectionAsyncCommand;
        public IAsyncCommand ConfirmAsyncCommand { get; }
        public IAsyncCommand NavigateToCardListAsyncCommand { get; }
        public IAsyncCommand DisplayLegalDisclaimerAsyncCommand { get; }

        /// <summary>
        /// Used as the source key for navigation calls and given to the child as its SourceKey.
        /// </summary>
        public string NavigationKey => "EditPhoneNumber";
        public EditPhoneNumberViewModel(ITaskManagerFactory taskManagerFactory,
                                        ICacheUpdateService cacheUpdateService,
                                        IScaManager scaManager,
                                        PhoneNumberViewModel phoneNumberViewModel,
                                        IUserCountryService userCountryService,
                                        IEventTracker eventTracker,
                                        INavigationService navigationService,
                                        ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                        IUserProfileService userProfileService,
                                        ICountryService countryService,
                                        IDialogService dialogService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _phoneNumberViewModel = phoneNumberViewModel;
            _userCountryService = userCountryService;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _userProfileService = userProfileService;
            _countryService = countryService;
            _dialogService = dialogService;
            RetryAsyncCommand = Command.Async(ExecuteRetryAsyncCommand);
            BackAsyncCommand = Command.Async(ExecuteBackAsyncCommand);
            ConfirmAsyncCommand = Command.Async(ExecuteConfirmAsyncCommand);
            NavigateToCardListAsyncCommand = Command.Async(ExecuteNavigateToCardListAsyncCommand);
            DisplayLegalDisclaimerAsyncCommand = Command.Async(ExecuteDisplayLegalDisclaimerAsync);
        }


        /// <summary>
        /// Does nothing unless the country configuration enabled the disclaimer. Otherwise it
        /// records the click, looks up the current country's entity name, places it into the
        /// localized disclaimer text, and shows that text in a dialog with an empty title and an OK
        /// button.
        /// </summary>
        private async Task ExecuteDisplayLegalDisclaimerAsync()
        {
            if (IsLegalDisclaimerAvailable)
            {
                _eventTracker.Click("LegalDisclaimerInfoClicked", null);

                var currentCountry = await TaskManager.ExecuteWithCancellationToken(_userCountryService.GetCurrentCountryEntityNameAsync, false);
                var legalDisclaimerInfo = string.Format(Strings.User_Profile_Edit_Phone_Number_Legal_Disclaimer, currentCountry);

                await TaskManager.ExecuteWithCancellationToken(
                    ct => _dialogService.ShowAsync(string.Empty, legalDisclaimerInfo, Strings.Common_Button_Ok, ct),
                    false);
            }
        }

        private Task ExecuteNavigateToCardListAsyncCommand() => TaskManager.ExecuteWithCancellationToken(NavigateToCardListAsync, false);

        /// <summary>
        /// Home page availability decides both the tracked destination and the navigation key, so
        /// the analytics event and the actual navigation follow the same flag.
        /// </summary>
        private async Task NavigateToCardListAsync(CancellationToken cancellationToken)
        {
            var isHomePageAvailable = await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);

            _eventTracker.Click("NavigateToCardList", SourcePage, EventPage.GetEventPageDestination(isHomePageAvailable),
                null);

            var destination = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(isHomePageAvailable);
            await _navigationService.NavigateToAsync(NavigationKey, destination, null);
        }

        private async Task ExecuteConfirmAsyncCommand()
        {
            // IsValidData updates the child's validity. IsValid then reads that value back through
            // the forwarding getter and writes it to the child again.
            _phoneNumberViewModel?.IsValidData();
            IsValid = _phoneNumberViewModel?.IsValid ?? true;
            // An optional field left empty has its error indicators reset. Because IsValid reads
            // straight from the child, the check below sees whatever validity ResetIndicators
            // leaves behind.
            if (!IsMandatory && string.IsNullOrEmpty(PhoneNumber))
            {
                _phoneNumberViewModel?.ResetIndicators();
            }

            if (IsValid)
            {
                // When verification is required nothing is saved here; the view switches to the
                // OTP step instead.
                if (DoesNeedVerification)
                {
                    ContainerView = EditPhoneNumberView.Otp;
                }
                else
                {
                    await EditPhoneNumberAsync();
                }
            }
        }

        private async Task EditPhoneNumberAsync()
        {
            // The busy counter is released in finally, so a failed save does not leave the screen
            // marked busy.
            IncrementBusyCounter();

            try
            {
                _eventTracker?.Click("SelectConfirmEditPhoneNumber", "EditPhoneNumber", "UserProfile", null);

                // Only PhoneNumber is set on the profile sent to the service. Navigation back to
                // UserProfile happens only after this awaited call returns.
                await TaskManager.ExecuteWithCancellationToken(
                    ct => _userProfileService.EditUserProfileAsync(new DradaDor.Models.UserProfile
                    {
                        PhoneNumber = GetFinalPhoneNumber()
                    }, ct), false);
                
                await _navigationService.NavigateBackAsync("UserProfile");
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Example: prefix "+1" and number "5550100" give "+1 5550100" with a delimiter and
        /// "+15550100" without one. When the prefix is not required the result is just "5550100". A
        /// null PrefixNumber concatenates as empty.
        /// </summary>
        public string GetFinalPhoneNumber()
        {
            var separator = _prefixDelimiterExists ? " " : string.Empty;

            if (!IsPrefixRequired)
            {
                return PhoneNumber;
            }

            return PrefixNumber + separator + PhoneNumber;
        }

        private async Task ExecuteBackAsyncCommand()
        {
            // From the main view, Back leaves the screen. From the OTP view it only returns to the
            // phone number entry.
            if (ContainerView == EditPhoneNumberView.PhoneNumber)
            {
                _eventTracker?.Click("SelectBack", "EditPhoneNumber", "UserProfile", null);
                await _navigationService.NavigateBackAsync("UserProfile");
            }
            else
            {
                ContainerView = EditPhoneNumberView.PhoneNumber;
            }
        }

        /// <summary>
        /// Retry reruns the whole StartAsync sequence, including configuration loading and
        /// parameter reading.
        /// </summary>
        private async Task ExecuteRetryAsyncCommand() => await TaskManager.ExecuteWithCancellationToken(StartAsync, false);

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Configuration comes first, so the child has its validators and prefix rules before
            // it starts and before the parameter values are assigned.
            await SetEditMyProfileConfigFeaturesAsync(cancellationToken);

            if (_phoneNumberViewModel != null)
            {
                _phoneNumberViewModel.SourceKey = NavigationKey;
                await _phoneNumberViewModel.StartAsync(null);
            }

            if(ParameterReader != null)
            {
                var parameter = await ParameterReader.ReadAsync<EditPhoneNumberParameter>();

                if (parameter != null)
                {
                    // The stored number is split into country and local number. If no country is
                    // found, the country saved in preferences is used.
                    var (country, number) = PhoneNumberHelper.GetCountryAndNumber(parameter.PhoneNumber);
                    Country = country == Country.Undefined ? _countryService.GetCountryFromPreferences() : country;
                    PhoneNumber = number;

                    // The prefix is derived after Country is set, so it matches the country
                    // actually chosen, including the preference fallback.
                    PrefixNumber = CountryCodeHelper.GetCountryCode(Country);
                    IsMandatory = parameter.IsMandatory;
                    DoesNeedVerification = parameter.DoesNeedVerification;
                    SourcePage = parameter.SourcePage;
                }
            }

            // Initial validity comes from the child's CanContinue rather than from running
            // validation.
            if (_phoneNumberViewModel != null) IsValid = _phoneNumberViewModel.CanContinue;
            ServiceErrorKind = ServiceErrorKind.None;
        }

        private async Task SetEditMyProfileConfigFeaturesAsync(CancellationToken cancellationToken)
        {
            // If the configuration or its MyProfile section is missing, the disclaimer stays
            // disabled and the constraint loop is skipped.
            var countryFeaturesConfiguration = await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
            IsLegalDisclaimerAvailable = countryFeaturesConfiguration?.MyProfile?.IsLegalDisclaimerAvailable ?? false;
            var editProfileConstraints = countryFeaturesConfiguration?.MyProfile?.Constraints;

            if (editProfileConstraints != null)
            {
                foreach (var constraint in editProfileConstraints)
                {
                    // Only the first phone-number constraint is applied. With Parameters null the
                    // prefix is not editable, has no delimiter and is required, because
                    // PrefixNotRequired falls back to false.
                    if (constraint.Key == PersonalDataType.PhoneNumber)
                    {
                        IsCountryPrefixEditable = constraint.Parameters?.IsEditable ?? false;
                        _prefixDelimiterExists = constraint.Parameters?.PrefixDelimiter ?? false;
                        IsPrefixRequired = !(constraint.Parameters?.PrefixNotRequired ?? false);
                        _phoneNumberViewModel?.SetValidators(constraint);
                        break;
                    }
                }
            }
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();
            // Paired with the removal in UnsubscribeFromServiceEvents, so the relay handler is
            // attached only while this view model is subscribed.
            if (_phoneNumberViewModel != null) _phoneNumberViewModel.PropertyChanged += OnPhoneNumberViewModelPropertyChanged;
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();
            if (_phoneNumberViewModel != null) _phoneNumberViewModel.PropertyChanged -= OnPhoneNumberViewModelPropertyChanged;
        }


        /// <summary>
        /// Child changes are re-raised under the same name, which matches the forwarding properties
        /// here. IsValid is the exception: it is copied through the setter instead of being
        /// re-raised.
        /// </summary>
        private void OnPhoneNumberViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var propertyName = e.PropertyName;

            if (propertyName == nameof(IsValid))
            {
                IsValid = _phoneNumberViewModel.IsValid;
                return;
            }

            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// IsValid is raised explicitly so bindings re-read the child's state after the reset.
        /// </summary>
        public void ResetErrorsIndicators()
        {
            _phoneNumberViewModel?.ResetIndicators();
            RaisePropertyChanged(nameof(IsValid));
        }

        /// <summary>
        /// Modal results are handed on to the child view model.
        /// </summary>
        public Task OnModalResultAsync(IParameterReader reader) =>
            _phoneNumberViewModel?.OnModalResultAsync(reader);

        /// <summary>
        /// Backing fields are assigned directly rather than through the properties' Set calls. This
        /// puts the screen back on the phone-number view with no source page and no success flag.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            ServiceErrorKind = ServiceErrorKind.None;
            _phoneNumberViewModel?.Cleanup();
            _containerView = EditPhoneNumberView.PhoneNumber;
            _sourcePage = null;
            _operationSuccess = false;
        }
    }
}
