/*
 * Backs a contact form that collects a reason, a message and a phone number, then submits them
 * through the user actions service. On start it records a display event and resets the validation
 * state. It also seeds the country and dial prefix from stored preferences and loads the country
 * feature configuration. That configuration supplies the FAQ link, the call and email targets, and
 * optional phone validation rules. Each picker command records which modal it opens in
 * NavigatingFromPage, and OnModalResultAsync uses that value to route the returned parameter to
 * the matching setter. Each setter recomputes IsDataValid, and the send command reruns the phone
 * validators before posting.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Sca;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services.Contact;
using DradaDor.Core.Services.UserActions;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.MorePage.ContactForm
{
    public class ContactUsFormViewModel : ViewModelBase, IModalPresenterViewModelBase
    {
        /// <summary>
        /// Serves both as the screen name in tracking events and as the source key for every
        /// navigation call.
        /// </summary>
        private static string CurrentNavigationKey => "ContactUsForm";

        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ICountryService _countryService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly IBrowserService _browserService;
        private readonly IEmailService _emailService;
        private readonly IPhoneDialer _phoneDialer;
        private readonly IUserActionsService _userActionsService;
        private readonly IPhoneNumberValidatorsService _phoneNumberValidatorsService;

        /// <summary>
        /// Latest results from the message and reason modals; CheckIfDataIsValid and the submit
        /// call read their contents rather than the displayed MessageBody and SelectedReason.
        /// </summary>
        private ContactUsMessageParameter _contactUsMessageParameter;
        private ContactReasonParameter _contactReasonParameter;
        /// <summary>
        /// Targets read from configuration during start; each stays null when the configuration has
        /// no matching entry, and the FAQ, email and call commands check for that before using it.
        /// </summary>
        private string _faqLink;
        private string _sendEmailLink;
        private string _phoneNumberCall;
        private readonly bool _prefixDelimiterExists;
        private string _selectedReason;
        private string _messageBody;
        private string _messageHint;
        private Country _country;
        private string _prefixNumber;
        private bool _isDataValid;
        private string _phoneNumber;
        private bool _shouldDisplaySuccessPage;
        private IList<IValidator> _validators;
        private bool _isPhoneNumberValid;
        /// <summary>
        /// Set from the ContactUs configuration; while false, the IsPhoneNumberValid setter ignores
        /// the value it is given.
        /// </summary>
        private bool _shouldApplyPhoneValidations;
        private string _invalidMessage;

        /// <summary>
        /// Written by each picker command just before opening its modal, so OnModalResultAsync
        /// knows which kind of parameter the returned reader holds.
        /// </summary>
        public ContactUsModalPage NavigatingFromPage { get; set; }
        public string SelectedReason
        {
            get => _selectedReason;
            private set => Set(ref _selectedReason, value);
        }

        public string MessageBody
        {
            get => _messageBody;
            private set => Set(ref _messageBody, value);
        }

        public string MessageHint
        {
            get => _messageHint;
            private set => Set(ref _messageHint, value);
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set => Set(ref _phoneNumber, value);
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

        public bool IsDataValid
        {
            get => _isDataValid;
            set => Set(ref _isDataValid, value);
        }

        public bool IsPhoneNumberValid
        {
            get => _isPhoneNumberValid;
            set
            {
                // When phone validation is off for the country, any assigned value is replaced by
                // true, so a failing validator result can never mark the number invalid.
                // StartAsync calls ResetIndicators before the configuration loads, so at that
                // point the flag still holds whatever the previous load set.
                if (_shouldApplyPhoneValidations)
                {
                    Set(ref _isPhoneNumberValid, value);
                }
                else
                {
                    Set(ref _isPhoneNumberValid, true);
                }
            }
        }

        public string InvalidMessage
        {
            get => _invalidMessage;
            set => Set(ref _invalidMessage, value);
        }

        /// <summary>
        /// Plain auto-properties without change notification; GetContactUsMethods raises
        /// PropertyChanged for both once it has scanned the configured methods.
        /// </summary>
        public bool IsCallVisible { get; private set; }

        public bool IsSendEmailVisible { get; private set; }
        /// <summary>
        /// Write-only; it is set to true only after a submission completes without throwing.
        /// </summary>
        private bool ShouldDisplaySuccessPage
        {
            set => Set(ref _shouldDisplaySuccessPage, value);
        }

        public IAsyncCommand CloseAsyncCommand { get; }
        public IAsyncCommand SendAsyncCommand { get; }
        public IAsyncCommand CallAsyncCommand { get; }
        public IAsyncCommand SendEmailAsyncCommand { get; }
        public IAsyncCommand NavigateToSelectReasonAsyncCommand { get; }
        public IAsyncCommand NavigateToMessageAsyncCommand { get; }
        public IAsyncCommand NavigateToCountryPrefixSelectionAsyncCommand { get; }
        public IAsyncCommand NavigateToFaqAsyncCommand { get; }

        public ContactUsFormViewModel(ITaskManagerFactory taskManagerFactory,
                                      ICacheUpdateService cacheUpdateService,
                                      IEventTracker eventTracker,
                                      INavigationService navigationService,
                                      ICountryService countryService,
                                      ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                      IBrowserService browserService,
                                      IEmailService emailService,
                                      IPhoneDialer phoneDialer,
                                      IUserActionsService userActionsService,
                                      IPhoneNumberValidatorsService phoneNumberValidatorsService,
                                      IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _countryService = countryService;
            _countryConfigurationProvider = countryConfigurationProvider;
            _browserService = browserService;
            _emailService = emailService;
            _phoneDialer = phoneDialer;
            _userActionsService = userActionsService;
            _phoneNumberValidatorsService = phoneNumberValidatorsService;

            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            SendAsyncCommand = Command.Async(ExecuteSendAsync);
            CallAsyncCommand = Command.Async(ExecuteCallAsync);
            SendEmailAsyncCommand = Command.Async(ExecuteSendEmailAsync);
            NavigateToSelectReasonAsyncCommand = Command.Async(ExecuteNavigateToSelectReasonAsync);
            NavigateToMessageAsyncCommand = Command.Async(ExecuteNavigateToMessageAsync);
            NavigateToCountryPrefixSelectionAsyncCommand = Command.Async(ExecuteNavigateToCountrySelectionAsync);
            NavigateToFaqAsyncCommand = Command.Async(ExecuteNavigateToFaqAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display(CurrentNavigationKey);

            // Indicators are reset and IsDataValid cleared before the configuration loads, so the
            // form starts invalid until reason, message, prefix and number are all present.
            ResetIndicators();

            IsDataValid = false;
            SetPhoneNumber();
            await GetFeatureConfigurationLinks(cancellationToken);
        }

        private void SetPhoneNumber()
        {
            // The prefix is derived from the preferred country through CountryCodeHelper, so
            // Country and PrefixNumber start out consistent.
            Country = _countryService.GetCountryFromPreferences();
            PrefixNumber = CountryCodeHelper.GetCountryCode(Country);
            RaisePropertyChanged(nameof(PrefixNumber));
        }

        private async Task GetFeatureConfigurationLinks(CancellationToken cancellationToken)
        {
            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);

            // Only the first non-null FAQ entry is kept. GetContactUsMethods below runs even when
            // the configuration or its links are null, and it returns early on its own.
            if (configuration?.MoreLinks is not null)
            {
                //FAQ Link
                foreach (var element in configuration.MoreLinks)
                {
                    if (element is not null && element.Type == MoreLinkType.Faq)
                    {
                        _faqLink = element.Content;
                        break;
                    }
                }
            }

            //Email, Phone Call
            GetContactUsMethods(configuration);
        }
        
        private void GetContactUsMethods(CountryFeaturesConfiguration configuration)
        {
            // With no ContactUs methods this returns before touching the visibility flags, the
            // validation flag or the notifications, so both buttons stay hidden and the previous
            // validation setting stands.
            if (configuration?.ContactUs?.ContactUsMethods == null) return;

            // There is no break, so when several Call or SendEmail entries exist, the last one of
            // each type supplies the target; a single entry is enough to make its button visible.
            foreach (var element in configuration.ContactUs.ContactUsMethods)
            {
                if (element is not null && element.Type == ContactUsTypes.Call)
                {
                    IsCallVisible = true;
                    _phoneNumberCall = element?.Content;
                }
                else if (element is not null && element.Type == ContactUsTypes.SendEmail)
                {
                    IsSendEmailVisible = true;
                    _sendEmailLink = element?.Content;
                }
            }

            // Only an explicit true turns validation on; a null ContactUs section or a null flag
            // both count as off.
            if (configuration.ContactUs?.ShouldApplyPhoneValidations is true)
            {
                _shouldApplyPhoneValidations = true;
                SetPhoneNumberConstraints(configuration);
            }
            else
            {
                _shouldApplyPhoneValidations = false;
            }

            RaisePropertyChanged(nameof(IsCallVisible));
            RaisePropertyChanged(nameof(IsSendEmailVisible));
        }

        private void SetPhoneNumberConstraints(CountryFeaturesConfiguration configuration)
        {
            var constraints = configuration?.MyProfile?.Constraints;

            if (constraints == null) return;

            // Hands the first constraint keyed to the phone data type to the validator service and
            // stops. Other keys are skipped, and with no phone key the validators are left as they
            // were.
            foreach (var userConfiguration in constraints)
            {
                if (userConfiguration.Key != PersonalDataType.Phone) continue;
                _phoneNumberValidatorsService.SetValidators(userConfiguration);
                return;
            }
        }

        /// <summary>
        /// Marks the number valid, clears the error text and the validator service's stored data,
        /// then recomputes IsDataValid with that cleared state.
        /// </summary>
        public void ResetIndicators()
        {
            IsPhoneNumberValid = true;
            InvalidMessage = string.Empty;
            _phoneNumberValidatorsService.ResetData();
            CheckIfDataIsValid();
        }

        private Task ExecuteCloseAsync()
        {
            _eventTracker.Click("ContactUsCloseClicked", CurrentNavigationKey, "MorePage");

            return _navigationService.NavigateBackAsync(CurrentNavigationKey);
        }

        private Task ExecuteNavigateToMessageAsync()
        {
            NavigatingFromPage = ContactUsModalPage.Message;

            _eventTracker.Click("ContactUsFormMessageClicked", CurrentNavigationKey, "ContactUsMessage");

            // Passes the current MessageBody and the default prompt, so the message modal can
            // prefill the text already entered.
            return _navigationService.NavigateToAsync(CurrentNavigationKey,
                "ContactUsMessage",
                new ContactUsMessageParameter(MessageBody, Strings.Type_Your_Message));
        }

        private Task ExecuteNavigateToSelectReasonAsync()
        {
            NavigatingFromPage = ContactUsModalPage.Reason;

            // Hands the previously chosen reason parameter back to the reason modal; it is null
            // until a reason has been selected.
            return _navigationService.NavigateToAsync(CurrentNavigationKey,
                "ContactUsReasonModal", _contactReasonParameter);
        }

        private async Task ExecuteNavigateToFaqAsync()
        {
            _eventTracker.Click("ContactUsOpenFaqClicked", CurrentNavigationKey, "Uri");

            if (!string.IsNullOrWhiteSpace(_faqLink))
            {
                await _browserService.OpenInAppAsync(_faqLink, true);
            }
            else
            {
                // With no FAQ link configured, a business error carrying no inner data goes
                // through the retry-capable handler. A true result means retry was chosen, and
                // StartAsync is rerun to reload the configuration and pick up a link.
                var shouldRetry = await TaskManager.ExecuteWithCancellationToken(async ct =>
                    await
                        ErrorHandler.HandleErrorWithRetryAsync(
                            new ServiceException(ServiceErrorKind.BusinessError, null), ct), shouldHandleErrors: false);

                if (shouldRetry)
                {
                    await TaskManager.ExecuteWithCancellationToken(StartAsync, shouldHandleErrors: false);
                }
            }
        }

        private async Task ExecuteSendEmailAsync()
        {
            _eventTracker.Click("ContactUsSendEmailClicked", CurrentNavigationKey, "Uri");

            // When no email link was configured, the command only records the tracking event.
            if (_sendEmailLink != null)
            {
                await _emailService.ComposeEmailAsync(_sendEmailLink);
            }
        }

        private Task ExecuteCallAsync()
        {
            _eventTracker.Click("ContactUsCallClicked", CurrentNavigationKey, "NativeCallApp");

            // When no call number was configured, the command only records the tracking event.
            if (_phoneNumberCall != null)
            {
                _phoneDialer.Open(_phoneNumberCall);
            }

            return Task.CompletedTask;
        }

        private async Task ExecuteSendAsync()
        {
            // Validation runs in this order: clear previous results, validate the number together
            // with its prefix, then copy the verdict and message out of the validator service.
            // Submission depends only on the phone verdict and an empty message; IsDataValid is
            // recomputed but not consulted here.
            ResetIndicators();
            _phoneNumberValidatorsService.CheckDataValidity(PhoneNumber, PrefixNumber);
            IsPhoneNumberValid = _phoneNumberValidatorsService.IsPhoneNumberValid();
            InvalidMessage = _phoneNumberValidatorsService.GetInvalidMessage();

            CheckIfDataIsValid();

            if (IsPhoneNumberValid && string.IsNullOrEmpty(InvalidMessage))
            {
                await TaskManager.ExecuteWithCancellationToken(SendContactUsInformationAsync, shouldHandleErrors: false);
            }
        }

        private async Task SendContactUsInformationAsync(CancellationToken cancellationToken)
        {
            // The busy counter is raised before the call and lowered in finally, so it stays
            // balanced whether the call succeeds, throws or is cancelled.
            IncrementBusyCounter();

            try
            {
                // The reason label and reference come from the reason modal result and the body
                // from the message modal result. The contact mean is the enum name lowercased, so
                // Phone becomes "phone".
                await _userActionsService.ContactUsAsync(
                    _contactReasonParameter?.ContactReason?.Label, 
                    _contactUsMessageParameter?.MessageBody, 
                    _contactReasonParameter?.ContactReason?.Reference, 
                    ContactMeanType.Phone.ToString().ToLower(), 
                    GetFinalPhoneNumber(), 
                    cancellationToken);

                // Failures go to ErrorHandler instead, leaving this flag untouched and the form in
                // place.
                ShouldDisplaySuccessPage = true;
            }
            catch (Exception exception)
            {
                await ErrorHandler.HandleErrorAsync(exception, cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private Task ExecuteNavigateToCountrySelectionAsync()
        {
            NavigatingFromPage = ContactUsModalPage.Country;

            _eventTracker.Click("ContactUsFormCountrySelectionClicked",
                CurrentNavigationKey, "CountryPrefixSelection");

            // The selection modal receives the current country, is asked to show prefixes only,
            // and is given this page's key.
            var parameter = new CountryAndPrefixParameter(Country,
                CountryDisplayOption.PrefixOnly, CurrentNavigationKey);

            return _navigationService.NavigateToAsync
                (CurrentNavigationKey,
                "CountryPrefixSelection", parameter);
        }

        public async Task OnModalResultAsync(IParameterReader reader)
        {
            // Values other than the three picker pages fall through with no action, and the reader
            // is then left unread.
            switch (NavigatingFromPage)
            {
                case ContactUsModalPage.Country:
                    await SetCountryAsync(reader);
                    break;
                case ContactUsModalPage.Message:
                    await SetMessageAsync(reader);
                    break;
                case ContactUsModalPage.Reason:
                    await SetContactReasonAsync(reader);
                    break;
            }
        }

        private async Task SetCountryAsync(IParameterReader reader)
        {
            // A null reader leaves country and prefix unchanged and skips revalidation.
            if (reader == null) return;
            var country = await reader.ReadAsync<Country>();
            // When the modal returns Country.None, Country still becomes None, but the prefix
            // falls back to the preferred country's code, so the form keeps a usable prefix.
            var prefix = country != Country.None
                ? CountryCodeHelper.GetCountryCode(country)
                : CountryCodeHelper.GetCountryCode(_countryService.GetCountryFromPreferences());

            Country = country;
            PrefixNumber = prefix;
            CheckIfDataIsValid();
        }

        private async Task SetMessageAsync(IParameterReader reader)
        {
            if (reader == null) return;

            _contactUsMessageParameter = await reader.ReadAsync<ContactUsMessageParameter>();
            MessageBody = _contactUsMessageParameter?.MessageBody;

            // The hint follows a fixed priority: a non-blank body shows the plain message label,
            // otherwise a selected reason supplies its own hint, otherwise the default typing
            // prompt is shown. For example, clearing the body after picking a reason brings back
            // that reason's hint.
            MessageHint = !string.IsNullOrWhiteSpace(MessageBody) ? Strings.Message : SelectedReason != null 
                ? _contactReasonParameter?.ContactReason?.Hint 
                : Strings.Type_Your_Message;

            CheckIfDataIsValid();
        }

        private async Task SetContactReasonAsync(IParameterReader reader)
        {
            if (reader == null) return;
            var contactReasonParameter = await reader.ReadAsync<ContactReasonParameter>();

            var selectedReason = contactReasonParameter?.ContactReason?.Label;
            // A result without a label keeps the earlier reason parameter and only resets the
            // indicators.
            if (string.IsNullOrEmpty(selectedReason))
            {
                ResetIndicators();
                return;
            }

            _contactReasonParameter = contactReasonParameter;
            SelectedReason = selectedReason;

            // Same priority as in SetMessageAsync with the test inverted. Because SelectedReason
            // was just set to a non-empty label, a blank body always yields the reason's hint
            // here.
            MessageHint = string.IsNullOrWhiteSpace(MessageBody) ? SelectedReason != null ? _contactReasonParameter?.ContactReason?.Hint
                : Strings.Type_Your_Message : Strings.Message;

            CheckIfDataIsValid();
        }

        public string GetFinalPhoneNumber()
        {
            // Joins prefix and number, with a single space only when _prefixDelimiterExists is
            // true. For example, prefix "+44" and number "7700900123" give "+44 7700900123" with
            // the space and "+447700900123" without it.
            var delimiter = _prefixDelimiterExists ? " " : string.Empty;
            return PrefixNumber + delimiter + _phoneNumber;
        }

        public void CheckIfDataIsValid()
        {
            // Every check must pass: a non-blank reason label and reference, a non-blank message
            // from the modal result, a non-blank prefix and number, and the current
            // IsPhoneNumberValid flag. A reason with a label but a blank reference still leaves
            // the form invalid.
            var isSelectedReasonValid = !string.IsNullOrWhiteSpace(_contactReasonParameter?.ContactReason?.Label);
            var isMessageBodyValid = !string.IsNullOrWhiteSpace(_contactUsMessageParameter?.MessageBody);
            var isReferenceValid = !string.IsNullOrWhiteSpace(_contactReasonParameter?.ContactReason?.Reference);
            var isPrefixValid = !string.IsNullOrWhiteSpace(_prefixNumber);
            var isPhoneNumberValid = !string.IsNullOrWhiteSpace(_phoneNumber);

            IsDataValid = isSelectedReasonValid && isMessageBodyValid && isReferenceValid && isPrefixValid && isPhoneNumberValid && IsPhoneNumberValid;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Fields are cleared directly rather than through the properties, so no change
            // notifications are raised. Country returns to None and the phone verdict to false
            // until ResetIndicators runs again.
            _validators?.Clear();
            _validators = null;
            _selectedReason = null;
            _messageBody = null;
            _messageHint = null;
            _prefixNumber = null;
            _country = Country.None;
            _faqLink = null;
            _sendEmailLink = null;
            _phoneNumberCall = null;
            _contactReasonParameter = null;
            _contactUsMessageParameter = null;
            _phoneNumber = null;
            _isPhoneNumberValid = false;
            _shouldApplyPhoneValidations = false;
            _invalidMessage = null;
        }
    }
}
