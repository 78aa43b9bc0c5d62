/*
 * Runs a fingerprint step for strong customer authentication, either registering the fingerprint
 * as a factor or using it to log in. StartAsync reads a BiometricsParameter that sets the mode and
 * the source page, and commands then run AuthenticateFingerprintAsync through the TaskManager.
 * That method shows the biometric prompt, fetches a transaction, registers or validates the
 * factor, and navigates according to the result code. A ScaException is turned into _errorType,
 * ErrorData and a display type, and the error button handlers and CloseAsync later switch on that
 * same state. _transaction, _sourcePage and IsRegistration are shared across all of these paths.
 */
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using CalmeZo;
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Core.Services.StrongCustomerAuthentication.Exceptions;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Token;
using DradaDor.Models.Monitoring;
using DradaDor.Models.Navigation;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using ScaException = DradaDor.Base.Services.ErrorManagement.Exceptions.ScaException;

namespace DradaDor.Core.Modules.SCA
{
    public class BiometricsFingerprintViewModel : ViewModelBase, IModalPresenterViewModelBase
    {
        /// <summary>
        /// Starts challenges and registers or validates the biometric factor against a transaction.
        /// </summary>
        private readonly IScaFacade _strongCustomerAuthenticationFacade;
        private readonly IScaTransactionService _scaTransactionService;
        /// <summary>
        /// Read in StartAsync and handed on unchanged to BiometricsAllSet after a successful
        /// registration.
        /// </summary>
        private BiometricsParameter _biometricsParameter;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IBiometricService _biometricService;
        private readonly IDialogService _dialogService;
        private readonly IScaManager _scaManager;
        private readonly ILogoutService _logoutService;
        /// <summary>
        /// Backing field for IsRegistration. Some paths read this field and others read the
        /// property, and both give the same value. Cleanup writes the field directly.
        /// </summary>
        private bool _isRegistration;
        /// <summary>
        /// Compared with "PendingRequestDetails" and "UserProfile" to choose the transaction
        /// source, the success destination and how closing leaves the page.
        /// </summary>
        private string _sourcePage;
        private BiometricsPageState _pageState;
        private ScaErrorDisplayMessageType _scaErrorDisplayMessageType;
        /// <summary>
        /// Last SCA error seen, set by the catch block and by UpdateDinoState. It keeps its value
        /// until another error overwrites it, and the button handlers and CloseAsync act on it.
        /// </summary>
        private ScaErrorType _errorType;
        private string _titleText;
        private string _backText;
        /// <summary>
        /// Current transaction, from ChallengeAsync or from the transaction service. Its category,
        /// expiry, identifier and type drive later decisions, and a null transaction is treated as
        /// not expired.
        /// </summary>
        private AuthenticationTransactionBase _transaction;
        private ScaAuthenticationResult _scaAuthenticationResult;
        /// <summary>
        /// Filled as a side effect of GetHomePageDestinationKeyAsync and used as the destination in
        /// close-click tracking, so it stays null until a home key has been resolved.
        /// </summary>
        private string _destinationEventPage;
        private readonly IAsyncCommand _continueAsyncCommand;

        /// <summary>
        /// Title, message and button texts for the current error. The view's error buttons map onto
        /// ErrorPrimaryButtonAsyncCommand and ErrorSecondaryButtonAsyncCommand.
        /// </summary>
        public ScaErrorData ErrorData { get; private set; }

        /// <summary>
        /// Passed as the origin key to every navigation call and as the return key inside
        /// AuthorizeParameter.
        /// </summary>
        private static string NavigationKey => "BiometricsFingerprint";

        public ScaErrorDisplayMessageType ScaErrorDisplayMessageType
        {
            get => _scaErrorDisplayMessageType;
            set => Set(ref _scaErrorDisplayMessageType, value);
        }

        /// <summary>
        /// Moves between Register, Fail and Success as the fingerprint flow progresses.
        /// </summary>
        public BiometricsPageState PageState
        {
            get => _pageState;
            set => Set(ref _pageState, value);
        }

        public bool IsRegistration
        {
            get => _isRegistration;
            set => Set(ref _isRegistration, value);
        }

        public string TitleText
        {
            get => _titleText;
            set => Set(ref _titleText, value);
        }

        public string BackText
        {
            get => _backText;
            set => Set(ref _backText, value);
        }

        public IAsyncCommand ErrorPrimaryButtonAsyncCommand { get; }

        public IAsyncCommand ErrorSecondaryButtonAsyncCommand { get; }

        public IAsyncCommand AuthenticateFingerprintAsyncCommand { get; }

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand RetryAsyncCommand { get; }

        public IAsyncCommand NavigateToUseSecurityCodeAsyncCommand { get; }

        /// <summary>
        /// Registration shows a check title with a Close back text. Login shows the login title and
        /// clears the back text. Rerun whenever IsRegistration changes, for example after
        /// IdViewInscriptionError.
        /// </summary>
        private void SetToolbarAndTitle()
        {
            if (IsRegistration)
            {
                TitleText = Strings.Biometrics_Check_Fingerprint_Title;
                BackText = Strings.Common_Button_Close;
            }
            else
            {
                TitleText = Strings.Biometrics_Login_Authentication;
                BackText = null;
            }
        }

        /// <summary>
        /// Handles the secondary error button by mapping the stored _errorType to an action.
        /// Expired-device and too-many-attempts errors restart registration. Fingerprint,
        /// device-mismatch and timeout errors retry the prompt. Account and device errors start a
        /// new challenge first. Any other type does nothing.
        /// </summary>
        private async Task ExecuteErrorSecondaryButtonAsync()
        {
            switch (_errorType)
            {
                case ScaErrorType.TooManyAttemptsFingerprint:
                case ScaErrorType.ExpiredTrustedDevice:
                case ScaErrorType.ExpiredTrustedDeviceLink:
                    await _navigationService.NavigateToAsync(NavigationKey, "BiometricsRegistration");
                    break;
                case ScaErrorType.DeviceDoesntMatchWithExpectedDevice:
                case ScaErrorType.WrongFingerprint:
                case ScaErrorType.PasswordTimeout:
                    {
                        // The error display is cleared before retrying so the error view is not
                        // left visible over the new attempt.
                        ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                        await TaskManager.ExecuteWithCancellationToken(AuthenticateFingerprintAsync, false);
                        break;
                    }

                case ScaErrorType.FailedAndRemainingTry:
                    // Only an Authentication-category transaction gets a fresh challenge. For
                    // example, a payment transaction with FailedAndRemainingTry goes to the home
                    // page instead.
                    if (_transaction?.TransactionInfo?.TransactionCategory == ScaTransactionCategory.Authentication)
                    {
                        await TaskManager.ExecuteWithCancellationToken(ChallengeAgainAsync, false);
                    }
                    else
                    {
                        await TaskManager.ExecuteWithCancellationToken(GetToHomePageAsync, false);
                    }
                    break;
                case ScaErrorType.TooManyTrustedDevice:
                case ScaErrorType.IdViewAlreadyExistsWarning:
                case ScaErrorType.AccountPermanentlyLocked:
                    await TaskManager.ExecuteWithCancellationToken(ChallengeAgainAsync, false);
                    break;

                default:
                    // No other buttons for these errors
                    break;
            }
        }

        /// <summary>
        /// Forces the AccountPermanentlyLocked full-page error after high-token retrieval fails. It
        /// sets _errorType to match, so the secondary button starts a new challenge and the primary
        /// button does nothing.
        /// </summary>
        private void UpdateDinoState()
        {
            ErrorData = ScaExceptionHelper.GetExceptionDataForError(ScaErrorType.AccountPermanentlyLocked, false);
            _errorType = ScaErrorType.AccountPermanentlyLocked;
            ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.DinoFullPage;
        }

        /// <summary>
        /// Requests a new transaction and then reruns the fingerprint flow with it.
        /// </summary>
        private async Task ChallengeAgainAsync(CancellationToken cancellationToken)
        {
            try
            {
                IncrementBusyCounter();
                ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                _transaction = await _strongCustomerAuthenticationFacade.ChallengeAsync(cancellationToken);
            }
            finally
            {
                // Releases the busy counter even if the challenge throws. In that case the
                // exception propagates and the fingerprint step is skipped.
                DecrementBusyCounter();
            }

            // Runs after the busy counter is released, so the prompt is not shown as busy.
            await AuthenticateFingerprintAsync(cancellationToken);
        }

        /// <summary>
        /// Handles the primary error button. FailedAndRemainingTry logs out for authentication
        /// transactions and goes home otherwise. PasswordTimeout only hides the error.
        /// IdViewAlreadyExistsWarning hides it and retries. Other types do nothing, which also
        /// makes CloseAsync a no-op while such an error is displayed.
        /// </summary>
        private async Task ExecuteErrorPrimaryButtonAsync()
        {
            switch (_errorType)
            {
                case ScaErrorType.FailedAndRemainingTry:
                    if (_transaction?.TransactionInfo?.TransactionCategory == ScaTransactionCategory.Authentication)
                    {
                        await LogoutAsync();
                    }
                    else
                    {
                        await TaskManager.ExecuteWithCancellationToken(GetToHomePageAsync, false);
                    }
                    break;
                case ScaErrorType.PasswordTimeout:
                    ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                    break;
                case ScaErrorType.IdViewAlreadyExistsWarning:
                    ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                    await TaskManager.ExecuteWithCancellationToken(AuthenticateFingerprintAsync, false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Logs out inside the TaskManager, then returns to IntroductivePage. The navigation runs
        /// only after logout completes.
        /// </summary>
        private async Task LogoutAsync()
        {
            await TaskManager.ExecuteWithCancellationToken(_logoutService.LogoutAsync, false);
            await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
        }

        /// <summary>
        /// Resolves the mode before anything depends on it. A parameter with a null IsRegistration
        /// means registration, while a missing parameter leaves IsRegistration at its current
        /// value. The tracked screen name and the title both follow the resolved mode.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(null);
            if (ParameterReader != null)
            {
                _biometricsParameter = await ParameterReader.ReadAsync<BiometricsParameter>();
            }

            if (_biometricsParameter != null)
            {
                IsRegistration = _biometricsParameter.IsRegistration ?? true;
                RaisePropertyChanged(nameof(IsRegistration));
                _sourcePage = _biometricsParameter.SourcePage;
            }

            _eventTracker?.Display(IsRegistration
                                       ? "BiometricsRegisterFingerprint"
                                       : "BiometricsLogin",
                null);
            SetToolbarAndTitle();
        }

        /// <summary>
        /// Keeps the injected services and wires each command to its private handler. scaManager is
        /// both passed to the base and stored for high-token retrieval.
        /// </summary>
        public BiometricsFingerprintViewModel(ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaFacade strongCustomerAuthenticationFacade,
            IScaTransactionService scaTransactionService,
            IEventTracker eventTracker,
            INavigationService navigationService,
            ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
            IBiometricService biometricService,
            IDialogService dialogService,
            IScaManager scaManager,
            ILogoutService logoutService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _strongCustomerAuthenticationFacade = strongCustomerAuthenticationFacade;
            _scaTransactionService = scaTransactionService;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _biometricService = biometricService;
            _dialogService = dialogService;
            _scaManager = scaManager;
            _logoutService = logoutService;
            AuthenticateFingerprintAsyncCommand = Command.Async(ExecuteAuthenticateFingerprintAsync);
            NavigateToUseSecurityCodeAsyncCommand = Command.Async(ExecuteNavigateToUseSecurityCodeAsync);
            _continueAsyncCommand = Command.Async(ExecuteContinueAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            ErrorPrimaryButtonAsyncCommand = Command.Async(ExecuteErrorPrimaryButtonAsync);
            ErrorSecondaryButtonAsyncCommand = Command.Async(ExecuteErrorSecondaryButtonAsync);
        }

        /// <summary>
        /// Asks the country configuration whether a home page exists, records the matching event
        /// page in _destinationEventPage, and returns the navigation key to use.
        /// </summary>
        private async Task<string> GetHomePageDestinationKeyAsync(CancellationToken cancellationToken)
        {
            var isHomePageAvailable = await _countryFeaturesConfigurationProvider
                                      .IsHomePageAvailableAsync(cancellationToken);
            _destinationEventPage = EventPage.GetEventPageDestination(isHomePageAvailable);
            // Fully qualified because inside this class the name NavigationKey resolves to the
            // private string property, not to the navigation type.
            return global::DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(isHomePageAvailable);
        }

        private async Task GetToHomePageAsync(CancellationToken cancellationToken)
        {
            var homePageDestinationPage = await GetHomePageDestinationKeyAsync(cancellationToken);
            await _navigationService.NavigateToAsync(NavigationKey, homePageDestinationPage, cancellationToken);
        }

        /// <summary>
        /// Resets the page to Register before the prompt so a previous Fail or Success state is
        /// replaced.
        /// </summary>
        private Task ExecuteAuthenticateFingerprintAsync()
        {
            PageState = BiometricsPageState.Register;
            return TaskManager.ExecuteWithCancellationToken(AuthenticateFingerprintAsync, false);
        }

        /// <summary>
        /// Core flow in three phases: the biometric prompt, the server step that registers or
        /// validates the factor, and routing on the result code. Only ScaException is caught here.
        /// Cancellation and other exceptions propagate to the TaskManager that started the call.
        /// </summary>
        private async Task AuthenticateFingerprintAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Stays null when no biometric service exists, which skips everything after the
                // cancellation check.
                BiometricResultBase biometricResult = null;

                if (_biometricService != null)
                {
                    if (IsRegistration)
                    {
                        biometricResult = await _biometricService.AuthenticateAsync(
                            Strings.Biometrics_Authenticate_Fingerprint_Title,
                            Strings.Biometric_Authenticate_Fingerprint_Description,
                            null,
                            Strings.Common_Button_Cancel,
                            withCrypto: false,
                            withFallback: false,
                            biometricType: BiometricType.Fingerprint,
                            cancellationToken: cancellationToken);
                    }
                    else
                    {
                        // On iOS login no prompt is shown here. A successful result is built
                        // locally and passed to the server validation.
                        var isDevicePlatformIos = DeviceInfo.Platform == DevicePlatform.iOS;
                        if (isDevicePlatformIos)
                        {
                            biometricResult = new BiometricResultBase(true);
                        }
                        else
                        {
                            biometricResult = await _biometricService.AuthenticateAsync(
                                Strings.Biometrics_Authenticate_Fingerprint_Title,
                                Strings.Biometrics_Login_Fingerprint_Prompt_Description,
                                null,
                                Strings.Common_Button_Cancel,
                                withCrypto: false,
                                withFallback: false,
                                biometricType: BiometricType.Fingerprint,
                                cancellationToken: cancellationToken);
                        }
                    }
                }

                // Stops before any transaction is fetched if the prompt was cancelled through the
                // token.
                cancellationToken.ThrowIfCancellationRequested();

                if (biometricResult != null)
                {
                    // A user cancel or a biometric lockout ends the attempt in Fail in either
                    // mode. Lockout also shows the credentials-locked dialog.
                    if (biometricResult.BiometricFailReasonType ==
                        BiometricFailReasonType.OperationCanceled)
                    {
                        PageState = BiometricsPageState.Fail;
                    }
                    else if (biometricResult.BiometricFailReasonType ==
                             BiometricFailReasonType.TooManyAttempts)
                    {
                        PageState = BiometricsPageState.Fail;
                        await _dialogService
                              .ShowAsync(Strings.Sca_Error_CredentialsLocked_Title,
                                  Strings.Sca_Error_CredentialsLocked_Message,
                                  Strings.Common_Button_Ok, cancellationToken);
                    }
                    else if (!biometricResult.IsSuccessful && _isRegistration)
                    {
                        PageState = BiometricsPageState.Fail;
                    }
                    else
                    {
                        // Requests started from pending request details validate against the
                        // payment transaction rather than the general one.
                        if (_sourcePage == "PendingRequestDetails")
                        {
                            _transaction =
                                await _scaTransactionService
                                      .GetTransactionForPaymentAsync(cancellationToken);
                        }
                        else
                        {
                            _transaction =
                                await _scaTransactionService
                                      .GetTransactionAsync(cancellationToken);
                        }

                        cancellationToken.ThrowIfCancellationRequested();

                        if (IsRegistration)
                        {
                            // Registration returns no result code here, so a Success_LowToken
                            // result is built locally to reach the success branch below.
                            await _strongCustomerAuthenticationFacade
                                  .RegisterBiometricAuthenticationFactorAsync(_transaction,
                                      ScaAuthenticationFactorType.Finger, cancellationToken);
                            _scaAuthenticationResult = new ScaAuthenticationResult
                            {
                                ResultCode = ScaAuthenticationResultCode.Success_LowToken
                            };
                        }
                        else
                        {
                            _scaAuthenticationResult = await _strongCustomerAuthenticationFacade
                                                             .ValidateBiometricAuthenticationFactorAsync(
                                                                 _transaction,
                                                                 ScaAuthenticationFactorType.Finger,
                                                                 biometricResult, cancellationToken);
                        }

                        cancellationToken.ThrowIfCancellationRequested();

                        // An authorized result is handed to the Authorize page with an
                        // Authentication token. An AuthorizeResultParameter that later reaches
                        // OnModalResultAsync is processed by HandleAuthorizeResultAsync.
                        if (_scaAuthenticationResult?.ResultCode ==
                            ScaAuthenticationResultCode.Success_Authorized)
                        {
                            await _navigationService.NavigateToAsync(NavigationKey,
                                "Authorize",
                                new AuthorizeParameter(TokenType.Authentication,
                                    NavigationKey, _transaction?.IdentifierId));
                            return;
                        }
                        else if (_scaAuthenticationResult?.ResultCode ==
                                 ScaAuthenticationResultCode
                                     .Success_LowTokenNotAvailableAuthorizationNeeded)
                        {
                            // When a high token is still needed and cannot be retrieved, the page
                            // shows the locked state and stops.
                            if (!await _scaManager.RetrieveHighTokenIfNeededAsync(
                                                      _scaAuthenticationResult, NavigationKey,
                                                      cancellationToken))
                            {
                                UpdateDinoState();
                                return;
                            }
                        }

                        cancellationToken.ThrowIfCancellationRequested();

                        // && binds tighter than ||, so this reads as (successful prompt and
                        // Success_LowToken) or Success_LowTokenNotAvailableAuthorizationNeeded.
                        // For example, the second code succeeds even after a failed prompt, once
                        // high-token retrieval has returned true.
                        if (biometricResult.IsSuccessful && _scaAuthenticationResult?.ResultCode ==
                                                            ScaAuthenticationResultCode.Success_LowToken ||
                            _scaAuthenticationResult?.ResultCode ==
                            ScaAuthenticationResultCode
                                .Success_LowTokenNotAvailableAuthorizationNeeded)
                        {
                            // The same success event name is tracked in both registration and
                            // login mode.
                            _eventTracker?.Display("BiometricsRegisterFingerprintSuccess",
                                null);
                            PageState = BiometricsPageState.Success;

                            // Registration shows a completion dialog and then opens
                            // BiometricsAllSet with the original parameter.
                            if (IsRegistration)
                            {
                                await _dialogService
                                      .ShowAsync(Strings.Biometrics_Authenticate_Fingerprint_Title,
                                          Strings.Biometrics_Fingerprint_Complete_Prompt_Description,
                                          Strings.Common_Button_Ok, cancellationToken);

                                cancellationToken.ThrowIfCancellationRequested();

                                await _navigationService.NavigateToAsync(NavigationKey,
                                    "BiometricsAllSet",
                                    _biometricsParameter);
                            }
                            else
                            {
                                // Login returns to the pending request success page or to the
                                // configured home page.
                                if (_sourcePage == "PendingRequestDetails")
                                {
                                    await _navigationService.NavigateToAsync(NavigationKey,
                                        "PendingRequestSuccess");
                                }
                                else
                                {
                                    var homePageDestinationPage =
                                        await GetHomePageDestinationKeyAsync(cancellationToken);
                                    await _navigationService.NavigateToAsync(NavigationKey,
                                        homePageDestinationPage);
                                }
                            }

                            cancellationToken.ThrowIfCancellationRequested();
                        }
                        else
                        {
                            // A Failed validation in login mode falls back to PIN entry, with a
                            // parameter marking the flow as not a registration.
                            if (!IsRegistration
                                && _scaAuthenticationResult?.ResultCode ==
                                ScaAuthenticationResultCode.Failed)
                            {
                                var bioParameter = new BiometricsParameter(false);
                                await _navigationService.NavigateToAsync(NavigationKey, "PinSet", bioParameter);

                                cancellationToken.ThrowIfCancellationRequested();
                            }
                            else
                            {
                                if (IsRegistration)
                                {
                                    // Registration failures are tracked, and the outcome depends
                                    // on the failure reason.
                                    _eventTracker?.Display(
                                        "BiometricsRegisterFingerprintFail", null);
                                    if (_biometricService != null &&
                                        biometricResult.BiometricFailReasonType ==
                                        BiometricFailReasonType.OperationCanceled)
                                    {
                                        var homePageDestinationPage =
                                            await GetHomePageDestinationKeyAsync(cancellationToken);
                                        cancellationToken.ThrowIfCancellationRequested();
                                        await _navigationService.NavigateToAsync(NavigationKey,
                                            homePageDestinationPage, null);
                                    }
                                    else
                                    {
                                        PageState = BiometricsPageState.Fail;
                                    }
                                }
                                else
                                {
                                    // Any other login result code ends in Fail with a
                                    // login-failure dialog.
                                    _eventTracker?.Display("BiometricsLoginFail", null);
                                    PageState = BiometricsPageState.Fail;
                                    await _dialogService
                                          .ShowAsync(Strings.Biometrics_Login_Fail_Prompt_Title,
                                              Strings.Biometrics_Login_Fail_Prompt_Description,
                                              Strings.Common_Button_Close, cancellationToken);
                                }
                            }
                        }
                    }
                }

                biometricResult = null;
            }
            catch (ScaException scaException)
            {
                // The first switch handles cases that resolve themselves and return.
                // FailedAndRemainingTry outside the profile or registration path, and all other
                // types, fall through to the generic mapping below.
                _errorType = scaException.ErrorType;
                switch (_errorType)
                {
                    case ScaErrorType.WrongFingerprint:
                        // Registration shows an invalid-credentials full page. Login shows a
                        // failure dialog and then reruns the whole flow through ExecuteRetryAsync.
                        if (IsRegistration)
                        {
                            ErrorData = ScaExceptionHelper.GetExceptionDataForInvalidCredentials();
                            ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.DinoFullPage;
                        }
                        else
                        {
                            PageState = BiometricsPageState.Fail;
                            await _dialogService
                                  .ShowAsync(Strings.Biometrics_Login_Fail_Prompt_Title,
                                      Strings.Biometrics_Login_Fail_Prompt_Description,
                                      Strings.Common_Button_Close, cancellationToken);
                            await ExecuteRetryAsync();
                        }

                        return;
                    case ScaErrorType.UnauthenticatedTransaction:
                        // A new challenge is started without keeping its transaction, and the user
                        // is sent to PIN entry.
                        await _strongCustomerAuthenticationFacade.ChallengeAsync(cancellationToken);
                        await ExecuteNavigateToUseSecurityCodeAsync();
                        return;
                    case ScaErrorType.FailedAndRemainingTry:
                        // From the user profile or during registration, the error is shown in
                        // place. CloseAsync checks the same combination to leave the page
                        // directly.
                        if (_sourcePage == "UserProfile" || _isRegistration)
                        {
                            ErrorData = ScaExceptionHelper.GetExceptionDataForError(scaException.ErrorType, true);
                            PageState = BiometricsPageState.Fail;
                            ScaErrorDisplayMessageType = ScaExceptionHelper.GetScaErrorDisplayMessageType(scaException, true);
                            return;
                        }

                        break;
                    case ScaErrorType.IdViewInscriptionError:
                        // Switches to login mode so the retried flow validates the factor instead
                        // of registering it again.
                        IsRegistration = false;
                        SetToolbarAndTitle();
                        await TaskManager.ExecuteWithCancellationToken(AuthenticateFingerprintAsync, false);
                        return;
                }

                // When the helper gives no data for the exception, nothing is displayed and the
                // page stays as it was.
                ErrorData = ScaExceptionHelper.GetExceptionData(scaException);
                if (ErrorData == null)
                {
                    return;
                }

                // A timeout on an expired transaction replaces the helper's data with a full-page
                // timeout message that has empty button texts.
                if (_errorType == ScaErrorType.PasswordTimeout && (_transaction?.IsExpired() ?? false))
                {
                    ErrorData = new ScaErrorData(Strings.Common_PopIn_Timeout,
                        Strings.Biometrics_Operation_Timeout, string.Empty, string.Empty);
                    PageState = BiometricsPageState.Fail;
                    ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.TimeoutFullPage;
                    SetToolbarAndTitle();
                    return;
                }

                // Only DialogBox is handled here. Other display types are left for the view, which
                // shows ErrorData and uses the error button commands.
                ScaErrorDisplayMessageType = ScaExceptionHelper.GetScaErrorDisplayMessageType(scaException, false);
                if (ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.DialogBox)
                {
                    // With no primary text, a single-button dialog shows the secondary text and
                    // then always takes the secondary action.
                    if (string.IsNullOrWhiteSpace(ErrorData.PrimaryButtonText))
                    {
                        await _dialogService.ShowAsync(ErrorData.Title, ErrorData.Message,
                            ErrorData.SecondaryButtonText, cancellationToken);
                        await ExecuteErrorSecondaryButtonAsync();
                    }
                    else if (await _dialogService.ShowAsync(ErrorData.Title, ErrorData.Message,
                                 ErrorData.SecondaryButtonText, ErrorData.PrimaryButtonText, false,
                                 cancellationToken))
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

        /// <summary>
        /// Receives the result of a modal page. TryReadAsync may yield null, and
        /// HandleAuthorizeResultAsync handles that case.
        /// </summary>
        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader != null)
            {
                var resultParameter = await reader.TryReadAsync<AuthorizeResultParameter>();
                await TaskManager.ExecuteWithCancellationToken(ct => HandleAuthorizeResultAsync(resultParameter, ct), false);
            }
        }

        /// <summary>
        /// Only an explicit NoError leads home. A null parameter compares as not equal to NoError,
        /// so it leaves the page where it is, as does any other error value.
        /// </summary>
        private async Task HandleAuthorizeResultAsync(AuthorizeResultParameter authorizeParam,
            CancellationToken cancellationToken)
        {
            if (authorizeParam?.Error == ErrorWarningOnAccountLogin.NoError)
            {
                var homePageDestinationPage = await GetHomePageDestinationKeyAsync(cancellationToken);
                await _navigationService.NavigateToAsync(NavigationKey, homePageDestinationPage);
            }
        }

        /// <summary>
        /// Opens PIN entry with this page as the source. The transaction type is added only when a
        /// transaction has already been fetched.
        /// </summary>
        private Task ExecuteNavigateToUseSecurityCodeAsync()
        {
            _eventTracker?.Click("BiometricsFingerPrintUseSecurityCodeClicked",
                "BiometricsFingerprint", "SecurityCode");
            var biometricsParameter = new BiometricsParameter(false, NavigationKey);

            if (_transaction != null)
            {
                biometricsParameter.TransactionType = _transaction.TransactionType;
            }

            return _navigationService.NavigateToAsync(NavigationKey,
                "PinSet", biometricsParameter);
        }

        /// <summary>
        /// Goes to BiometricsAllSet without a parameter, unlike the success path, which passes
        /// _biometricsParameter.
        /// </summary>
        private Task ExecuteContinueAsync()
        {
            _eventTracker?.Click("BiometricsRegisterFingerprintContinueClick",
                "BiometricsRegisterFingerprintSuccess",
                "BiometricsAllSet");
            return _navigationService.NavigateToAsync(NavigationKey,
                "BiometricsAllSet", null);
        }

        /// <summary>
        /// Also called from the WrongFingerprint login branch. Each call restarts the full prompt
        /// and server sequence.
        /// </summary>
        private async Task ExecuteRetryAsync()
        {
            _eventTracker?.Click("BiometricsRegisterFingerprintRetryClick",
                "BiometricsRegisterFingerprintFail",
                "BiometricsRegisterFingerprint");

            PageState = BiometricsPageState.Register;
            await TaskManager.ExecuteWithCancellationToken(AuthenticateFingerprintAsync, false);
        }

        private Task ExecuteCloseAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(CloseAsync, false);
        }

        /// <summary>
        /// Resolves the home key first, which also fills _destinationEventPage for the close
        /// tracking below.
        /// </summary>
        private async Task CloseAsync(CancellationToken cancellationToken)
        {
            var homePageDestinationPage =
                await GetHomePageDestinationKeyAsync(cancellationToken);

            // Parsed as (FailedAndRemainingTry and registration) or (PasswordTimeout and
            // registration and expired transaction). These cases leave at once without tracking
            // the close. For example, a timeout with a null transaction is not expired and falls
            // through.
            if (_errorType == ScaErrorType.FailedAndRemainingTry && _isRegistration
                || (_errorType == ScaErrorType.PasswordTimeout && _isRegistration &&
                    (_transaction?.IsExpired() ?? false)))
            {
                // From the user profile the page is dismissed back to it. Otherwise navigation
                // goes to the home destination.
                if (_sourcePage == "UserProfile")
                {
                    await _navigationService.DismissTopAsync(NavigationKey, _sourcePage);
                }
                else
                {
                    await _navigationService.NavigateToAsync(NavigationKey, homePageDestinationPage, null);
                }

                return;
            }

            _eventTracker?.Click("BiometricsFingerPrintCloseClicks",
                IsRegistration
                    ? "BiometricsRegisterFingerprint"
                    : "BiometricsLogin",
                _destinationEventPage);

            // While an error is displayed, closing behaves like the primary error button and so
            // may do nothing. Otherwise it leaves the same way as above.
            if (ScaErrorDisplayMessageType != ScaErrorDisplayMessageType.NoError)
            {
                await ExecuteErrorPrimaryButtonAsync();
            }
            else
            {
                if (_sourcePage == "UserProfile")
                {
                    await _navigationService.DismissTopAsync(NavigationKey, _sourcePage);
                }
                else
                {
                    await _navigationService.NavigateToAsync(NavigationKey, homePageDestinationPage, null);
                }
            }
        }

        /// <summary>
        /// Resets the per-visit state by writing fields directly rather than through Set.
        /// _errorType, ErrorData, PageState and ScaErrorDisplayMessageType keep their values.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _biometricsParameter = null;
            _isRegistration = false;
            _sourcePage = null;
            _transaction = null;
            _scaAuthenticationResult = null;
            _destinationEventPage = null;
        }
    }
}
