/*
 * Backs a phone number entry field that has a country-code prefix. On start it takes the country
 * from preferences and derives the prefix from it. A command opens the country-prefix selection
 * screen, and OnModalResultAsync applies the country chosen there. Typing updates CanContinue,
 * while IsValidData runs the validators service over number and prefix and publishes IsValid and
 * InvalidMessage. The validators service keeps state between calls: SetValidators or
 * ExtractValidators configure it, and ResetData clears it before each check and on reset.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Contact;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.UserData
{
    public class PhoneNumberViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly ICountryService _countryService;
        private readonly IPhoneNumberValidatorsService _phoneNumberValidatorsService;

        private string _invalidMessage;
        private bool _canContinue;
        private bool _isValid;
        private string _phoneNumber;
        private Country _country;
        private string _prefixNumber;
        public readonly IAsyncCommand NavigateToCountryPrefixSelectionAsyncCommand;

        public bool CanContinue
        {
            get => _canContinue;
            set => Set(ref _canContinue, value);
        }

        public bool IsValid
        {
            get => _isValid;
            set => Set(ref _isValid, value);
        }

        public string InvalidMessage
        {
            get => _invalidMessage;
            set => Set(ref _invalidMessage, value);
        }

        public bool IsCountryPrefixEditable { get; set; }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                Set(ref _phoneNumber, value);
                // Runs after Set so that CanContinue reflects the new value.
                UpdateCanContinue();
            }
        }

        public string PrefixNumber
        {
            get => _prefixNumber;
            set => Set(ref _prefixNumber, value);
        }

        public Country Country
        {
            get => _country;
            set => Set(ref _country, value);
        }

        /// <summary>
        /// Read when the selection command runs, both as the navigation origin and inside the
        /// parameter passed to the selection screen, so it has to be set beforehand.
        /// </summary>
        public string SourceKey { get; set; }

        public PhoneNumberViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            ICountryService countryService,
            IScaManager scaManager,
            IPhoneNumberValidatorsService phoneNumberValidatorsService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _countryService = countryService;
            _phoneNumberValidatorsService = phoneNumberValidatorsService;

            NavigateToCountryPrefixSelectionAsyncCommand =
                Command.Async(ExecuteNavigateToCountrySelectionAsync);
        }

        private Task ExecuteNavigateToCountrySelectionAsync()
        {
            var parameter = new CountryAndPrefixParameter(Country, CountryDisplayOption.Prefix, SourceKey);
            return _navigationService.NavigateToAsync(SourceKey, "CountryPrefixSelection", parameter);
        }

        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            Country = _countryService.GetCountryFromPreferences();
            PrefixNumber = CountryCodeHelper.GetCountryCode(Country);

            return Task.CompletedTask;
        }

        public void SetValidators(EditMyProfileConstraints constraint)
          => _phoneNumberValidatorsService.SetValidators(constraint);

        public void ExtractValidators(IEnumerable<IValidator> validators)
          => _phoneNumberValidatorsService.ExtractValidators(validators);

        public bool IsValidData()
        {
            // Resetting comes before the check so each call starts from cleared validator state.
            _phoneNumberValidatorsService.ResetData();
            _phoneNumberValidatorsService.CheckDataValidity(PhoneNumber, PrefixNumber);

            // The outcome is read back from the service rather than returned by CheckDataValidity,
            // and the return statement reads it again.
            IsValid = _phoneNumberValidatorsService.IsPhoneNumberValid();
            InvalidMessage = _phoneNumberValidatorsService.GetInvalidMessage();
            return _phoneNumberValidatorsService.IsPhoneNumberValid();
        }

        public async Task OnModalResultAsync(IParameterReader reader)
        {
            // A null reader leaves country and prefix unchanged.
            if (reader is not null)
            {
                var selectedCountry = await reader.ReadAsync<Country>();
                // An Unknown selection keeps Country as Unknown but takes the prefix from the
                // preference country, so the prefix is never derived from Unknown.
                var selectedPrefixCode = selectedCountry == Country.Unknown ? CountryCodeHelper.GetCountryCode(_countryService.GetCountryFromPreferences())
                  : CountryCodeHelper.GetCountryCode(selectedCountry);
                Country = selectedCountry;
                PrefixNumber = selectedPrefixCode;
            }
        }

        public void ResetIndicators()
        {
            // Puts the field back in a neutral state without running validation; CanContinue is
            // recomputed because it depends only on the current number.
            IsValid = true;
            InvalidMessage = string.Empty;
            _phoneNumberValidatorsService.ResetData();
            UpdateCanContinue();
        }

        private void UpdateCanContinue()
          => CanContinue = PhoneNumber?.Length > 0;

        public override void Cleanup()
        {
            base.Cleanup();
            // Backing fields are written directly, bypassing Set, while the prefix and the
            // validity flags keep their values.
            _phoneNumber = null;
            _invalidMessage = null;
            _country = Country.Unknown;
        }
    }
}
