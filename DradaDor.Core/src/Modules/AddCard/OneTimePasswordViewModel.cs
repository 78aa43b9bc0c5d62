/*
 * Runs the "OneTimePassword" step of the add-card wizard: the user types a code, the code is
 * checked locally against a length taken from the step parameters, and it is then sent to the
 * add-card service for verification before navigation continues. StartAsync loads the shared
 * AddCardData and the step parameters before calling the base start, and ExtractValidators needs
 * those parameters to build its validators. The titles, hint, details and full-page layout depend
 * on the association channel. Server errors are turned into dialog messages, and some of them also
 * reveal a button that requests a new code and clears the input.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Services.AddCard;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Cards.ChangePinEncryptionStrategy;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Core.Modules.AddCard
{
    public partial class OneTimePasswordViewModel : AddCardViewModelBase
    {
        private const string AddCardDataNullParameter = "Add card data parameter is null.";
        private const string OtpNullStepParameter = "Add card Otp step parameter is null.";
        /// <summary>
        /// Server meta messages that, on channels allowing a resend, make the send-again button
        /// appear.
        /// </summary>
        private const string OtpIsExpiredMetaMessage = "OTP_IS_EXPIRED";
        private const string InvalidOtpMetaMessage = "INVALID_OTP";

        private readonly IAddCardService _addCardService;
        private readonly IDialogService _dialogService;
        private readonly IChangePinEncryptionStrategyFactory _changePinEncryptionStrategyFactory;
        /// <summary>
        /// Loaded in StartAsync; supplies the expected code length and the length error text.
        /// </summary>
        private WizardStepParametersConfiguration _stepParameters;

        private string _otp;
        private string _otpInputError;
        private string _otpCodeDetails;
        private string _otpCodeTitle;
        private string _otpCodeHint;
        /// <summary>
        /// Both validators are built in ExtractValidators from the same configured length.
        /// </summary>
        private NumericCharMinCountValidator _numericCharValidator;
        private StringLengthValidator _stringLengthValidator;

        private bool _shouldDisplayFullOtpPage;
        private bool _isOtpValid;
        private AddCardData _addCardData;
        private bool _shouldDisplaySendAgainButton;
        private int _inputMaxLength;

        public override string Step => "OneTimePassword";

        protected override object GetParameterEntry()
        {
            return null;
        }

        /// <summary>
        /// The setter does not raise a change notification, so ClearOtp raises it itself, and typed
        /// input writes the field directly through ExecuteUpdateOtpAsyncCommand.
        /// </summary>
        public string Otp
        {
            get => _otp;
            private set => _otp = value;
        }

        public bool IsOtpValid
        {
            get => _isOtpValid;
            private set => Set(ref _isOtpValid, value);
        }

        public bool ShouldDisplayFullOtpPage
        {
            get => _shouldDisplayFullOtpPage;
            private set => Set(ref _shouldDisplayFullOtpPage, value);
        }

        public string OtpInputError
        {
            get => _otpInputError;
            private set => Set(ref _otpInputError, value);
        }

        public string OtpCodeDetails
        {
            get => _otpCodeDetails;
            private set => Set(ref _otpCodeDetails, value);
        }

        public string OtpCodeTitle
        {
            get => _otpCodeTitle;
            private set => Set(ref _otpCodeTitle, value);
        }

        public string OtpCodeHint
        {
            get => _otpCodeHint;
            private set => Set(ref _otpCodeHint, value);
        }

        public bool ShouldDisplaySendAgainButton
        {
            get => _shouldDisplaySendAgainButton;
            private set => Set(ref _shouldDisplaySendAgainButton, value);
        }

        public int InputMaxLength
        {
            get => _inputMaxLength;
            private set => Set(ref _inputMaxLength, value);
        }

        public IAsyncCommand<string> UpdateOtpAsyncCommand { get; }
        public IAsyncCommand SendAgainAsyncCommand { get; }
        public IAsyncCommand OnEditFieldFocusAsyncCommand { get; }

        public OneTimePasswordViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            IAddCardService addCardService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            ICardsService cardsService,
            IScaManager scaManager,
            IChangePinEncryptionStrategyFactory changePinEncryptionStrategyFactory)
            : base(taskManagerFactory, cacheUpdateService, navigationService, addCardService, eventTracker, dialogService, cardsService, scaManager)
        {
            _addCardService = addCardService;
            _dialogService = dialogService;
            _changePinEncryptionStrategyFactory = changePinEncryptionStrategyFactory;
            UpdateOtpAsyncCommand = Command<string>.Async(ExecuteUpdateOtpAsyncCommand);
            SendAgainAsyncCommand = Command.Async(ExecuteSendAgainAsyncCommand);
            OnEditFieldFocusAsyncCommand = Command.Async(ExecuteOnEditFieldFocusCommandAsync);
        }

        private Task ExecuteOnEditFieldFocusCommandAsync()
        {
            // Logs a click tagged with the card class under this step's event-page key; the class
            // is null when no card data has been loaded yet.
            EventTracker.Click("AddCardOneTimePassword", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(Step.ToEventPage(), _addCardData?.Class)
            });

            return Task.CompletedTask;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // A direct cast: a stored object of another type throws InvalidCastException, while
            // null passes here and is rejected later by HandleAddCardDataErrors.
            _addCardData = (AddCardData) _addCardService.GetParameterObject(AddCardData);
            _stepParameters = await _addCardService.GetStepParametersAsync(Step, cancellationToken);

            if (_stepParameters == null)
            {
                throw new ArgumentNullException(OtpNullStepParameter);
            }

            // The base start runs only after the card data and step parameters are in place.
            await base.StartAsync(cancellationToken);

            // SetPageType validates the card data first, so an unsupported channel throws before
            // any text is set.
            SetPageType(_addCardData);
            SetPageTextsAsync(_addCardData);

            RaisePropertyChanged(nameof(ShouldDisplayFullOtpPage));
            RaisePropertyChanged(nameof(CanContinue));
        }

        protected override void TrackDisplayEvent()
        {
            EventTracker.Display(_addCardData?.Class, Step.ToEventPage());
        }

        public override void ResetErrorsIndicators()
        {
            // Called on every edit through ExecuteUpdateOtpAsyncCommand, so the error indicator
            // clears as soon as the user types again.
            IsOtpValid = true;
        }

        protected override void ExtractValidators(IEnumerable<IValidator> validators)
        {
            base.ExtractValidators(validators);

            if (_stepParameters == null)
            {
                throw new ArgumentNullException(OtpNullStepParameter);
            }

            // With a configured length of 6, a 5-character entry fails the length rule and shows
            // the configured error message.
            var cardNumberTextFieldLength = _stepParameters.CardNumberTextFieldLength();

            _numericCharValidator = new NumericCharMinCountValidator(cardNumberTextFieldLength);
            _stringLengthValidator = new StringLengthValidator(cardNumberTextFieldLength, cardNumberTextFieldLength);

            // The same length caps how many characters the input field accepts.
            InputMaxLength = Convert.ToInt32(cardNumberTextFieldLength);
        }

        protected override Task<bool> ShouldPerformNavigationAsync()
        {
            var isNumericInput = _numericCharValidator.CheckRule(_otp);
            var isOnDigitLenghtInput = _stringLengthValidator.CheckRule(_otp);

            if (_stepParameters == null)
            {
                throw new ArgumentNullException(OtpNullStepParameter);
            }

            // The length error takes precedence, so when both rules fail only the configured
            // length message is shown.
            if (!isOnDigitLenghtInput)
            {
                OtpInputError = _stepParameters.CardNumberErrorMessage();
            }
            else if (!isNumericInput)
            {
                OtpInputError = Strings.Add_A_Card_Digits_Step_Error_Text;
            }

            // The previous error text is not cleared when the input is valid; only this flag
            // changes.
            IsOtpValid = isOnDigitLenghtInput && isNumericInput;

            if (IsOtpValid)
            {
                // Navigation proceeds only when server verification returns true within the task
                // manager's timeout.
                return TaskManager.ExecuteWithTimeout(VerifyAssociationAsync);
            }
            
			// Invalid local input logs an information event and returns false, which keeps the
			// user on this step.
			EventTracker.Information("Add card One Time Password error", new List<KeyValuePair<string, string>>
			{
				new KeyValuePair<string, string>(Step.ToEventPage(), _addCardData?.Class),
			});

            return Task.FromResult(IsOtpValid);
        }

        private void SetPageTextsAsync(AddCardData addCardData)
        {
            HandleAddCardDataErrors(addCardData);

            // For example ChangePin gets the PIN title, while WithNoSecurityPhrase falls to the
            // default activation-code title.
            OtpCodeTitle = GetOtpCodeTitle(addCardData.Association.Channel);
            OtpCodeHint = GetOtpCodeHint(addCardData.Association.Channel);
            OtpCodeDetails = GetOtpCodeDetails(addCardData);
        }

        private string GetOtpCodeTitle(AddCardChannelType channelType)
        {
            switch (channelType)
            {
                case AddCardChannelType.ChangePin:
                    return Strings.Fill_The_Card_Pin;

                case AddCardChannelType.VirtualCard:
                    return Strings.Last_Step_To_Access_Virtual_Card;

                case AddCardChannelType.CardReferenceAndControlKey:
                    return Strings.Personal_Numeric_Code_Otp_Title;

                default:
                    return Strings.Please_enter_your_activation_code;
            }
        }

        /// <summary>
        /// Only ChangePin gets its own hint; VirtualCard and every other channel share the same
        /// placeholder.
        /// </summary>
        private string GetOtpCodeHint(AddCardChannelType channelType)
        {
            switch (channelType)
            {
                case AddCardChannelType.VirtualCard:
                    return Strings.ApplePay_One_Time_Password_PlaceHolder_Code;

                case AddCardChannelType.ChangePin:
                    return Strings.Add_Physical_Card_Pin_Hint;

                default:
                    return Strings.ApplePay_One_Time_Password_PlaceHolder_Code;
            }
        }

        private string GetOtpCodeDetails(AddCardData addCardData)
        {
            switch (GetChannelType(addCardData))
            {
                case AddCardChannelType.VirtualCard:
                    // Only virtual cards show details, with the association's hint inserted into
                    // the localized text.
                    return string.Format(Strings.Fill_The_Code_We_Emailed, addCardData.Association.Hint);

                case AddCardChannelType.CardReferenceAndControlKey:
                // Every other channel, CardReferenceAndControlKey included, shows no details.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Validates the card data before reading the channel, so an unsupported channel throws
        /// here as well.
        /// </summary>
        private AddCardChannelType GetChannelType(AddCardData addCardData)
        {
            HandleAddCardDataErrors(addCardData);

            return addCardData.Association.Channel;
        }

        private void HandleAddCardDataErrors(AddCardData addCardData)
        {

            if (_addCardData == null)
            {
                throw new ArgumentNullException(nameof(addCardData));
            }

            if (addCardData?.Association == null)
            {
                throw new ArgumentNullException(AddCardDataNullParameter);
            }

            var channel = addCardData.Association.Channel;

            // Exactly four channels are accepted; any other channel throws with a localized
            // message.
            if (channel != AddCardChannelType.VirtualCard &&
                channel != AddCardChannelType.WithNoSecurityPhrase &&
                channel != AddCardChannelType.ChangePin
                && channel != AddCardChannelType.CardReferenceAndControlKey)
            {
                throw new ArgumentException(Strings.Add_Card_Association_Must_Be_Restarted_Error_Message);
            }
        }

        private void SetPageType(AddCardData addCardData)
        {
            HandleAddCardDataErrors(addCardData);

            // The full page is used for VirtualCard and ChangePin only.
            ShouldDisplayFullOtpPage = addCardData.Association.Channel == AddCardChannelType.VirtualCard ||
                                       addCardData.Association.Channel == AddCardChannelType.ChangePin;

            // Hidden at start; it can appear later only after a 400 or 429 error whose meta
            // message marks the code as expired or invalid.
            ShouldDisplaySendAgainButton = false;
        }

        private async Task ExecuteSendAgainAsyncCommand()
        {
            try
            {
                // Requests a new code for the same card reference, class and channel, under the
                // task manager's timeout.
                var requestVerificationData = await TaskManager.ExecuteWithTimeout(ct =>
                    _addCardService.RequestAssociationVerificationAsync(
                        _addCardData.Reference,
                        _addCardData.Class,
                        _addCardData.Association.Channel,
                        ct));

                // The input is cleared only after the request succeeds.
                ClearOtp();

                // The new hint is written back into the shared wizard data so that the stored card
                // data carries it.
                _addCardData.Association.Hint = requestVerificationData.Hint;
            
                _addCardService.ChangeParameterObject(AddCardData, _addCardData);
            }
            catch (ServiceException serviceException)
            {
                // Resend failures go through the same dialog mapping as verification failures.
                await HandleCustomExceptionAsync(serviceException);
            }
        }

        private void ClearOtp()
        {
            Otp = string.Empty;
            RaisePropertyChanged(nameof(Otp));
        }

        /// <summary>
        /// Sends the code for the card being added; a refused code shows its error and keeps the
        /// user on this step.
        /// </summary>
        private async Task<bool> VerifyAssociationAsync(CancellationToken cancellationToken)
        {
            try
            {
                // If the card data is missing, null reference and class values are sent.
                await _addCardService.VerifyAssociationAsync(_addCardData?.Reference, _addCardData?.Class, _otp, cancellationToken);
                return true;
            }
            catch (ServiceException serviceException)
            {
                await HandleCustomExceptionAsync(serviceException);
                // Returning false after the dialog blocks navigation.
                return false;
            }
        }

        private Task HandleCustomExceptionAsync(ServiceException serviceException)
        {
            // Used for any other status code, for example 500.
            var errorMessage = Strings.Add_A_Card_Failure_Registration_Unknown_PopIn_Message;

            switch (serviceException.HttpCode)
            {
                // 400 and 429 are mapped through the server's meta message, and 409 gets the
                // card-conflict message.
                case 400:
                case 429:
                    errorMessage = GetSpecificErrorMessage(serviceException.MetaMessage);
                    break;

                case 409:
                    errorMessage = Strings.Add_A_Card_Failure_Registration_Card_Conflict_PopIn_Message;
                    break;
            }

            return _dialogService.ShowAsync(Strings.Add_A_Card_Failure_Registration_PopIn_Title, errorMessage);
        }

        private string GetSpecificErrorMessage(string metaMessage)
        {
            // This also updates the send-again button before the message is looked up.
            SetShouldDisplaySendAgainButton(metaMessage);

            // Returns the text mapped to the meta message, or the generic unknown-error text when
            // there is none.
            return AddCardCustomErrorsHelper.GetErrorMessageOrDefault(
                metaMessage: metaMessage, 
                Strings.Add_A_Card_Failure_Registration_Unknown_PopIn_Message);
        }

        private void SetShouldDisplaySendAgainButton(string metaMessage)
        {
            var channelType = GetChannelType(_addCardData);

            // Channels without a resend always hide the button. For example, a VirtualCard error
            // with OTP_IS_EXPIRED shows it, while any other meta message leaves the current
            // visibility unchanged.
            if (channelType == AddCardChannelType.CardReferenceAndControlKey ||
                channelType == AddCardChannelType.ChangePin)
            {
                ShouldDisplaySendAgainButton = false;
            }
            else if (metaMessage == OtpIsExpiredMetaMessage ||
                     metaMessage == InvalidOtpMetaMessage)
            {
                ShouldDisplaySendAgainButton = true;
            }
        }

        private Task ExecuteUpdateOtpAsyncCommand(string otp)
        {
            _otp = otp;

            ResetErrorsIndicators();
            SetCanContinue(_otp);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Whitespace-only input disables Continue; any other non-empty input enables it, and the
        /// full checks wait until navigation.
        /// </summary>
        private void SetCanContinue(string otp)
        {
            if (string.IsNullOrWhiteSpace(otp))
            {
                CanContinue = false;
                return;
            }

            if (otp.Length > 0)
            {
                CanContinue = true;
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Fields are reset directly, so no change notifications are raised during cleanup.
            _otp = null;
            _otpInputError = null;
            _otpCodeDetails = null;
            _otpCodeTitle = null;
            _otpCodeHint = null;
            _numericCharValidator = null;
            _stringLengthValidator = null;
            _addCardData = null;
            _stepParameters = null;
            _inputMaxLength = 0;
        }
    }
}
