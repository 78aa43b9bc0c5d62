/*
 * Drives the screen where the user enters a one-time code sent to a phone number to confirm a
 * phone number change. StartAsync reads the country feature configuration, which sets whether the
 * legal disclaimer is available and which OTP validators apply; only digit-only and length
 * validators are kept. Sending the code again requests a new OTP and raises the timer flags.
 * Confirming first runs the kept validators locally and calls the phone number service only if the
 * code passes. Failures are shown through ErrorMessage, and a too-many-requests failure also sets
 * the throttling flags. Cleanup resets the shared state so the instance can be reused.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Services.CustomErrorDialogs;
using DradaDor.Core.Services.PhoneNumber;
using DradaDor.Core.Services.UserCountry;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using System.Threading;
using DradaDor.Base.Commands;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;

namespace DradaDor.Core.Modules.UserProfile
{
    public class OneTimePasswordViaPhoneViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly IPhoneNumberService _phoneNumberService;
        private readonly IUserCountryService _userCountryService;
        private readonly IDialogService _dialogService;
        private readonly IChangePhoneNumberErrorDialogService _changePhoneNumberErrorDialogService;

        private string _otpInvalidMessage;
        private string _otpCode;
        private string _phoneNumber;
        private string _sourcePage;
        private string _errorMessage;

        private bool _isOtpCodeOnlyDigits;
        private bool _shouldResetTimer;
        private bool _shouldStartTimer;
        private bool _operationSuccess;
        private bool _isLegalDisclaimerAvailable;
        private bool _hasReachedTooManyRequests;
        /// <summary>
        /// Stays null until the configuration supplies an OtpCode constraint; while it is null,
        /// CheckOtpValidity adds no message and any entered code goes to the service.
        /// </summary>
        private IList<IValidator> _otpValidators;

        public bool IsLegalDisclaimerAvailable
        {
            get => _isLegalDisclaimerAvailable;
            set => Set(ref _isLegalDisclaimerAvailable, value);
        }

        public string SourcePage
        {
            get => _sourcePage;
            set => Set(ref _sourcePage, value);
        }

        public bool OperationSuccess
        {
            set => Set(ref _operationSuccess, value);
        }

        public bool HasReachedTooManyRequests
        {
            get => _hasReachedTooManyRequests;
            set => Set(ref _hasReachedTooManyRequests, value);
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set => Set(ref _phoneNumber, value);
        }

        public string OtpCode
        {
            get => _otpCode;
            set => Set(ref _otpCode, value);
        }

        public string OtpInvalidMessage
        {
            get => _otpInvalidMessage;
            set
            {
                // IsOtpValid is computed from this message, so it gets its own change notification
                // after the message changes.
                Set(ref _otpInvalidMessage, value);
                RaisePropertyChanged(nameof(IsOtpValid));
            }
        }

        public bool IsOtpCodeOnlyDigits
        {
            get => _isOtpCodeOnlyDigits;
            set => Set(ref _isOtpCodeOnlyDigits, value);
        }

        /// <summary>
        /// True for a null, empty or whitespace message, so a reset to string.Empty counts as
        /// valid.
        /// </summary>
        public bool IsOtpValid => string.IsNullOrWhiteSpace(OtpInvalidMessage);

        public bool ShouldStartTimer
        {
            get => _shouldStartTimer;
            set => Set(ref _shouldStartTimer, value);
        }

        /// <summary>
        /// Write-only; it is set to true after a failed resend so the view can react.
        /// </summary>
        public bool ShouldResetTimer
        {
            set => Set(ref _shouldResetTimer, value);
        }

        public string ErrorMessage
        {
            get => _errorMessage;
            set => Set(ref _errorMessage, value);
        }

        public IAsyncCommand ConfirmCommandAsync { get; }
        public IAsyncCommand SendOtpAgainCommandAsync { get; }
        public IAsyncCommand DisplayLegalDisclaimerAsyncCommand { get; }
        public OneTimePasswordViaPhoneViewModel(ITaskManagerFactory taskManagerFactory,
                                                ICacheUpdateService cacheUpdateService,
                                                IScaManager scaManager,
                                                IEventTracker eventTracker,
                                                INavigationService navigationService,
                                                ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                                IPhoneNumberService phoneNumberService,
                                                IUserCountryService userCountryService,
                                                IDialogService dialogService,
                                                IChangePhoneNumberErrorDialogService changePhoneNumberErrorDialogService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _countryConfigurationProvider = countryConfigurationProvider;
            _phoneNumberService = phoneNumberService;
            _userCountryService = userCountryService;
            _dialogService = dialogService;
            _changePhoneNumberErrorDialogService = changePhoneNumberErrorDialogService;
            // Each command wraps a private method; none of the three takes a parameter.
            DisplayLegalDisclaimerAsyncCommand = Command.Async(ExecuteDisplayLegalDisclaimerAsync);
            ConfirmCommandAsync = Command.Async(ExecuteConfirmAsyncCommand);
            SendOtpAgainCommandAsync = Command.Async(SendOtpAsync);
        }


        /// <summary>
        /// Does nothing when the country configuration disables the disclaimer. When it is enabled,
        /// the current country name is filled into the localized disclaimer text, which is shown in
        /// a dialog with an empty title and a single OK button.
        /// </summary>
        private async Task ExecuteDisplayLegalDisclaimerAsync()
        {
            if (IsLegalDisclaimerAvailable)
            {
                _eventTracker.Click("LegalDisclaimerInfoClicked");
                var countryName = await TaskManager.ExecuteWithCancellationToken(_userCountryService.GetCurrentCountryEntityNameAsync);
                var legalDisclaimerInfo = string.Format(Strings.User_Profile_Edit_Phone_Number_Legal_Disclaimer, countryName);
                await TaskManager.ExecuteWithCancellationToken(ct => _dialogService.ShowAsync(string.Empty, legalDisclaimerInfo, Strings.Common_Button_Ok, ct));
            }
        }

        /// <summary>
        /// Requests a new code for the current PhoneNumber while the busy counter is raised. Only
        /// ServiceException is caught; other exceptions propagate, but finally still lowers the
        /// counter, so the busy state cannot stay stuck.
        /// </summary>
        private async Task SendOtpAsync()
        {
            IncrementBusyCounter();
            try
            {
                _eventTracker?.Click("SelectRequestOtpCode", "RequestOtpCode", "RequestOtpCode");
                await TaskManager.ExecuteWithCancellationToken(ct => _phoneNumberService.RequestOtpCodeAsync(new RequestOtpCode { PhoneNumber = PhoneNumber }, ct));
                ShouldStartTimer = true;
                // The explicit notification after Set lets the view restart its timer on each
                // successful send, including repeated sends where the flag is already true.
                RaisePropertyChanged(nameof(ShouldStartTimer));
            }
            catch (ServiceException e)
            {
                // A failed send leaves ShouldStartTimer as it was and sets ShouldResetTimer
                // instead.
                await TaskManager.ExecuteWithCancellationToken(ct => ErrorHandler.HandleErrorAsync(e, ct));
                ShouldResetTimer = true;
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Validation runs before any busy state or network call. An invalid code only fills
        /// OtpInvalidMessage and returns. This call uses ExecuteWithTimeout, while the resend uses
        /// ExecuteWithCancellationToken.
        /// </summary>
        private async Task ExecuteConfirmAsyncCommand()
        {
            CheckOtpValidity();
            if (IsOtpValid)
            {
                IncrementBusyCounter();
                try
                {
                    _eventTracker?.Click("SelectConfirmOtpCode", "RequestOtpCode", SourcePage);
                    await TaskManager.ExecuteWithTimeout(ct => _phoneNumberService.ChangePhoneNumberAsync(new ChangePhoneNumber { ValidationCode = OtpCode }, ct));
                    // Callers coming from the user profile are sent back to it. Every other source
                    // only gets OperationSuccess set, and leaves the screen to the view.
                    if (SourcePage == "UserProfile")
                    {
                        await _navigationService.NavigateBackAsync("UserProfile");
                    }
                    else
                    {
                        OperationSuccess = true;
                    }
                }
                catch (ServiceException e)
                {
                    OperationSuccess = false;
                    _eventTracker?.Error(e);
                    ErrorMessage = _changePhoneNumberErrorDialogService.GetErrorMessage(e);
                    RaisePropertyChanged(nameof(ErrorMessage));
                    // A throttled request starts the timer and sets HasReachedTooManyRequests, on
                    // top of the error message already set above.
                    if (e.IsTooManyRequests)
                    {
                        ShouldStartTimer = true;
                        HasReachedTooManyRequests = true;
                        RaisePropertyChanged(nameof(ShouldStartTimer));
                        RaisePropertyChanged(nameof(HasReachedTooManyRequests));
                    }
                }
                finally
                {
                    DecrementBusyCounter();
                }
            }
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await SetOtpViaPhoneFeaturesAsync(cancellationToken);
        }

        private async Task SetOtpViaPhoneFeaturesAsync(CancellationToken cancellationToken)
        {
            var countryFeaturesConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
            // A missing configuration or MyProfile section turns the disclaimer off.
            IsLegalDisclaimerAvailable = countryFeaturesConfiguration?.MyProfile?.IsLegalDisclaimerAvailable ?? false;

            var constraints = countryFeaturesConfiguration?.MyProfile?.Constraints;
            if (constraints != null)
            {
                // Every constraint keyed OtpCode is applied. Validators are appended and not
                // replaced, so two OtpCode entries add both sets of validators.
                foreach (var constraint in constraints)
                {
                    if (constraint.Key == PersonalDataType.OtpCode)
                    {
                        SetOtpValidators(constraint);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the configured validator definitions into IValidator instances. Entries for which
        /// ToValidator returns null are dropped. A constraint with no Validators still yields an
        /// empty list, which creates an empty _otpValidators.
        /// </summary>
        private void SetOtpValidators(EditMyProfileConstraints constraints)
        {
            if (constraints == null)
            {
                return;
            }

            var configValidators = constraints.Validators;
            var validators = new List<IValidator>(configValidators?.Count ?? 0);
            if (configValidators != null)
            {
                foreach (var config in configValidators)
                {
                    var validator = config.ToValidator();
                    if (validator != null)
                    {
                        validators.Add(validator);
                    }
                }
            }

            ExtractOtpValidators(validators);
        }

        /// <summary>
        /// A null input clears the list. Otherwise matching validators are appended to the existing
        /// list. Types other than OnlyDigitsValidator and StringLengthValidator are ignored.
        /// </summary>
        private void ExtractOtpValidators(IEnumerable<IValidator> validators)
        {
            if (validators == null)
            {
                _otpValidators = null;
                return;
            }
            if (_otpValidators == null)
            {
                _otpValidators = new List<IValidator>();
            }

            foreach (var validator in validators)
            {
                switch (validator)
                {
                    case OnlyDigitsValidator t:
                        // The digit-only rule also sets IsOtpCodeOnlyDigits for the view. This
                        // flag is set once and is cleared only by Cleanup.
                        IsOtpCodeOnlyDigits = true;
                        _otpValidators.Add(t);
                        break;
                    case StringLengthValidator t:
                        _otpValidators.Add(t);
                        break;
                }
            }
        }

        /// <summary>
        /// A null validator is skipped. A failing rule appends its message, with a newline before
        /// it if messages already exist. For example, a code that fails both the digit and the
        /// length rules yields "digit message\nlength message".
        /// </summary>
        private void OtpCheckRule(IValidator validator, string stringToBeValidated, string message)
        {
            if (validator != null && !validator.CheckRule(stringToBeValidated))
            {
                OtpInvalidMessage += (string.IsNullOrWhiteSpace(OtpInvalidMessage) ? message : Environment.NewLine + message);
            }
        }

        /// <summary>
        /// Clears the previous messages first, so the results reflect only the current OtpCode.
        /// Validators run in list order, which is also the order their messages appear in.
        /// </summary>
        private void CheckOtpValidity()
        {
            ResetOtpIndicators();
            if (_otpValidators != null)
            {
                foreach (var validator in _otpValidators)
                {
                    switch (validator)
                    {
                        case OnlyDigitsValidator t:
                            OtpCheckRule(validator, OtpCode, t.GetValidatorErrorName());
                            break;
                        case StringLengthValidator t:
                            // The length message shows the validator's MinLength and MaxLength, in
                            // that order, in the localized text.
                            OtpCheckRule(validator, OtpCode, string.Format(Strings.PhoneNumber_StringLength_Error_Message, t.MinLength, t.MaxLength));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Groups the digits with spaces and requires PhoneNumber to be non-null. The first gap
        /// comes after 2 characters for an even length and after 1 for an odd length, then one
        /// follows every two digits. The step is 3 because each inserted space shifts the text by
        /// one. For example, "0612345678" (length 10) gets spaces at 2, 5, 8 and 11, giving "06 12
        /// 34 56 78". "612345678" (length 9) becomes "6 12 34 56 78".
        /// </summary>
        public string FormatPhoneNumber()
        {
            var finalPhoneNumber = new System.Text.StringBuilder(PhoneNumber.Trim());
            var firstWhiteSpaceOccurrence = PhoneNumber.Length % 2 == 0 ? 2 : 1;
            for (var index = firstWhiteSpaceOccurrence; index < finalPhoneNumber.Length; index += 3)
            {
                finalPhoneNumber.Insert(index, " ");
            }
            return finalPhoneNumber.ToString();
        }

        public void SetEditPhoneNumberSourcePage(string sourcePage)
        {
            SourcePage = sourcePage;
        }

        /// <summary>
        /// Empties the OTP message so that IsOtpValid becomes true and the view hides the OTP
        /// error.
        /// </summary>
        public void ResetOtpIndicators()
        {
            OtpInvalidMessage = string.Empty;
            RaisePropertyChanged(nameof(IsOtpValid));
        }

        /// <summary>
        /// Clears the service error text. The extra notification follows the one raised by Set.
        /// </summary>
        public void ResetErrors()
        {
            ErrorMessage = string.Empty;
            RaisePropertyChanged(nameof(ErrorMessage));
        }

        /// <summary>
        /// Writes the backing fields directly, so no change notifications are raised for these
        /// resets. Emptying the validator list means validators are loaded again on the next start.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _otpValidators?.Clear();
            _otpValidators = null;
            _otpInvalidMessage = null;
            _otpCode = null;
            _isOtpCodeOnlyDigits = false;
            _phoneNumber = null;
            _shouldResetTimer = false;
            _operationSuccess = false;
            _hasReachedTooManyRequests = false;
            _sourcePage = null;
            _errorMessage = string.Empty;
        }
    }

    /// <summary>
    /// Groups fixed timer values as compile-time constants, so any code that uses them gets the
    /// values inlined.
    /// </summary>
    public class TimerIntervals
    {
        public const int DefaultInterval = 1000;
        public const int TimeSpanWhenTooManyRequestsReached = 300;
        public const int TimeSpanForSendAgain = 60;
    }
}
