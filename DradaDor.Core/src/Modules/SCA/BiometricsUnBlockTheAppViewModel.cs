/*
 * Drives the screen where a user unblocks the app by entering a six-digit code sent by SMS. On
 * start, and again on resend, it clears the code field, refreshes the PUK transaction through the
 * SCA facade and asks the devices API to send the code by SMS. Confirming checks the entered code
 * against the current transaction. A match navigates to PIN setup, and a mismatch shows an
 * invalid-code dialog. An ScaException is turned into error data, a display type and an error
 * type, which the two error-button handlers later act on. Back logs the user out before navigating
 * to the introductive page.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Core.Services.StrongCustomerAuthentication.Exceptions;
using DradaDor.Api.Base.Benefits;
using DradaDor.Models;
using Strings = DradaDor.Localization.Strings;

namespace DradaDor.Core.Modules.SCA
{
    public class BiometricsUnBlockTheAppViewModel : ViewModelBase
    {
        /// <summary>
        /// Despite the name, this is the exact length the code must have, because the regex in
        /// UnBlockCode anchors exactly this many digits.
        /// </summary>
        public const int PukMaxLength = 6;
        
        /// <summary>
        /// Passed as the source key on every navigation and inside BiometricsParameter, so it
        /// identifies this screen to the PIN-set page.
        /// </summary>
        private static string NavigationKey => "BiometricsUnBlockTheApp";

        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ILogoutService _logoutService;
        private readonly IDevicesApi _devicesApi;
        private readonly IScaFacade _scaFacade;
        private readonly IDialogService _dialogService;
        private readonly IScaTransactionService _scaTransactionService;

        private string _unBlockCode;
        private ScaErrorDisplayMessageType _scaErrorDisplayMessageType;
        /// <summary>
        /// Assigned only in the confirm catch block when the exception carries error data. It keeps
        /// the last error until the next one, and both error-button handlers branch on it.
        /// </summary>
        private ScaErrorType _errorType;
        private bool _canConfirmCode;

        public string UnBlockCode
        {
            get => _unBlockCode;
            set
            {
                _unBlockCode = value;
                // Recomputed on every assignment. "123456" enables confirm; "12345", "1234567",
                // "12345a" and null all disable it.
                CanConfirmCode = _unBlockCode != null && Regex.IsMatch(_unBlockCode, @"^\d{" + PukMaxLength + "}$");
            }
        }

        public bool CanConfirmCode
        {
            get => _canConfirmCode;
            set => Set(ref _canConfirmCode, value);
        }

        /// <summary>
        /// Replaced on each ScaException caught during confirm and may be null, in which case no
        /// error is shown.
        /// </summary>
        public ScaErrorData ErrorData { get; private set; }
        
        public ScaErrorDisplayMessageType ScaErrorDisplayMessageType
        {
            get => _scaErrorDisplayMessageType;
            set => Set(ref _scaErrorDisplayMessageType, value);
        }

        public IAsyncCommand ErrorPrimaryButtonAsyncCommand { get; }

        public IAsyncCommand ErrorSecondaryButtonAsyncCommand { get; }
        
        public IAsyncCommand BackAsyncCommand { get; }
        
        public IAsyncCommand ConfirmAsyncCommand { get; }

        public IAsyncCommand SendUnblockCodeAgainAsyncCommand { get; }

        public IReverseAsyncCommand ResetPukFieldReverseAsyncCommand { get; }

        public BiometricsUnBlockTheAppViewModel(ITaskManagerFactory taskManagerFactory,
                                                ICacheUpdateService cacheUpdateService,
                                                IScaManager scaManager,
                                                IEventTracker eventTracker,
                                                INavigationService navigationService,
                                                ILogoutService logoutService,
                                                IDevicesApi devicesApi,
                                                IScaFacade scaFacade,
                                                IDialogService dialogService,
                                                IScaTransactionService scaTransactionService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _logoutService = logoutService;
            _devicesApi = devicesApi;
            _scaFacade = scaFacade;
            _dialogService = dialogService;
            _scaTransactionService = scaTransactionService;
            ErrorPrimaryButtonAsyncCommand = Command.Async(ExecuteErrorPrimaryButtonAsync);
            ErrorSecondaryButtonAsyncCommand = Command.Async(ExecuteErrorSecondaryButtonAsync);
            BackAsyncCommand = Command.Async(ExecuteBackAsync);
            ConfirmAsyncCommand = Command.Async(ExecuteConfirmCommandAsync);
            SendUnblockCodeAgainAsyncCommand = Command.Async(ExecuteSendUnblockCodeAsync);
            // Built with no action of its own. InitializeNewPuk executes it before every code
            // request so the entry field can be reset.
            ResetPukFieldReverseAsyncCommand = Command.ReverseAsync();
        }

        private Task ExecuteErrorSecondaryButtonAsync()
        {
            // Dismissing the error for the six listed types hides it by switching the display to
            // NoError. WrongPukUsedDialogBox, AppBlocked, TransactionExpired and any unlisted type
            // leave the display as it is.
            switch (_errorType)
            {
                case ScaErrorType.RgpdNotAccepted:
                case ScaErrorType.FraudDetectionNetworkProvider:
                case ScaErrorType.KitNotActivated:
                case ScaErrorType.File3DsError:
                case ScaErrorType.NoCardAssociated:
                case ScaErrorType.CardBlocked:
                    ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                    break;
                case ScaErrorType.WrongPukUsedDialogBox:
                    break;
                case ScaErrorType.AppBlocked:
                    break;
                case ScaErrorType.TransactionExpired:
                    break;
            }

            return Task.CompletedTask;
        }

        private async Task ExecuteErrorPrimaryButtonAsync()
        {
            // NoCardAssociated and CardBlocked only hide the error. RgpdNotAccepted logs the user
            // out under the task manager's cancellation token. Every other type does nothing.
            switch (_errorType)
            {
                case ScaErrorType.NoCardAssociated:
                case ScaErrorType.CardBlocked:
                    ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                break;
                case ScaErrorType.RgpdNotAccepted:
                    await TaskManager.ExecuteWithCancellationToken(_logoutService.LogoutAsync);
                break;
            }
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // The base start runs before any code is requested.
            await base.StartAsync();
            
            await InitializeNewPuk(cancellationToken);
        }

        /// <summary>
        /// The order matters: the field is reset first, then the PUK transaction is refreshed so
        /// that confirm later reads the current one, and only then is the SMS code requested. Used
        /// both on start and by the resend command.
        /// </summary>
        private async Task InitializeNewPuk(CancellationToken cancellationToken)
        {
            // Analytic
            _eventTracker.Display("BiometricsDisplayBlockTheAppClick");
            
            await ResetPukFieldReverseAsyncCommand.ExecuteAsync();
            await _scaFacade.RetrieveUpdateTransactionAsync(AuthenticationTransactionType.PukSrp, cancellationToken);

            await _devicesApi.UnblockTheAppAsync(new UnblockTheApp { Channel = ChannelType.Sms }, cancellationToken);
        }

        private Task ExecuteConfirmCommandAsync()
        {
            // Analytic
            _eventTracker?.Click("BiometricsUnblockTheAppClick", "BiometricsUnBlockTheApp",
                "PinSet");
            
            return TaskManager.ExecuteWithCancellationToken(ExecuteConfirmAsync);
        }

        private async Task ExecuteConfirmAsync(CancellationToken cancellationToken)
        {
            // Null is the default value, as an exception has been thrown
            // True => validation code match
            // false => validation code entered does not match
            bool? isValidationCodeMatching = null;
            
            try
            {
                IncrementBusyCounter();
                // The transaction may be null, in which case the parameter carries no transaction
                // type and the null transaction is still passed to the code check.
                AuthenticationTransactionBase scaTransaction = await _scaTransactionService.GetTransactionAsync(cancellationToken);
                BiometricsParameter biometricsParameter = scaTransaction != null ? 
                    new BiometricsParameter(true, NavigationKey, scaTransaction.TransactionType) : new BiometricsParameter(true, NavigationKey);
            
                isValidationCodeMatching = await _scaFacade.IsValidationCodeMatchingAsync(scaTransaction, UnBlockCode, cancellationToken);
                // Only an explicit true navigates. False is handled in the finally block, so the
                // invalid-code dialog appears after the busy state has cleared.
                if (isValidationCodeMatching.HasValue && isValidationCodeMatching.Value)
                {
                    await _navigationService.NavigateToAsync(NavigationKey, "PinSet", biometricsParameter);
                }
            }
            catch (ScaException scaException)
            {
                ErrorData = scaException.GetExceptionData();
                // Without error data the exception is absorbed with no change to the display.
                if (ErrorData != null)
                {
                    ScaErrorDisplayMessageType = scaException.GetScaErrorDisplayMessageType();
                    _errorType = scaException.ErrorType;
                    
                    // If displayed as Dialog inform user of the error
                    if (ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.DialogBox)
                    {
                        // The secondary text is passed before the primary text. A true result is
                        // treated as the primary button and anything else as the secondary one.
                        bool dialogResult = await _dialogService.ShowAsync(ErrorData.Title, ErrorData.Message,
                            ErrorData.SecondaryButtonText, ErrorData.PrimaryButtonText, false, cancellationToken);
                        if (dialogResult)
                        {
                            await ExecuteErrorPrimaryButtonAsync();
                        }
                        else
                        {
                            await ExecuteErrorSecondaryButtonAsync();
                        }
                    }
                }
            }
            finally
            {
                // Runs on every exit path so the busy counter stays balanced. When a non-Sca
                // exception escapes, the flag is still null and no invalid-code dialog is shown.
                DecrementBusyCounter();

                if (isValidationCodeMatching.HasValue && isValidationCodeMatching.Value == false)
                {
                    await _dialogService.ShowAsync(Strings.Sca_Error_InvalidPuk_Title, Strings.Sca_Error_InvalidPuk_Message, 
                        Strings.Common_Button_Close, cancellationToken);
                }
            }
        }
        
        private async Task ExecuteBackAsync()
        {
            // Analytic
            _eventTracker?.Click("BiometricsCloseBlockTheAppClick", "BiometricsUnBlockTheApp",
                "IntroductivePage");

            // Logout completes before navigation, so the introductive page is reached signed out.
            await TaskManager.ExecuteWithCancellationToken(ct => _logoutService.LogoutAsync(ct));            
            await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
        }

        private async Task ExecuteSendUnblockCodeAsync()
        {
            // Incremented before the try so the finally block always pairs it, because
            // InitializeNewPuk does not touch the busy counter itself.
            IncrementBusyCounter();

            try
            {
                // Analytic
                _eventTracker?.Click("BiometricsSelectRequestUnblockCode", "BiometricsUnBlockTheApp",
                    "BiometricsUnBlockTheApp");

                await TaskManager.ExecuteWithCancellationToken(InitializeNewPuk);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            
            // Going through the setter also drops CanConfirmCode to false, because null fails the
            // check.
            UnBlockCode = null;
        }
    }
}
