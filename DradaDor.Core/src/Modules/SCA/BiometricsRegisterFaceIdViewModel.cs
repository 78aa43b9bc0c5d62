/*
 * Drives a Face ID screen that either registers the device's face factor with strong customer
 * authentication or, in login mode, validates it, and then routes the user onward. StartAsync
 * reads the navigation parameters to pick the mode and the source page, or handles a lone
 * authorize result and stops, and it computes the home destination that most exits use. The
 * commands all lead into AuthenticateFaceIdAsync. That method loads the transaction, calls the SCA
 * facade and branches on the result code into success navigation, a low-token Authorize modal,
 * high-token retrieval, a security-code fallback or a failure state. A ScaException's type is kept
 * in _errorType and turned into ErrorData and a display type, so the primary and secondary error
 * handlers and CloseAsync behave according to the most recent failure.
 */
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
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

namespace DradaDor.Core.Modules.SCA
{
    /// <summary>
    /// OnModalResultAsync reads an AuthorizeResultParameter from a returning modal, such as the
    /// Authorize page opened when the result is ChallengeRequired.
    /// </summary>
    public class BiometricsRegisterFaceIdViewModel : ViewModelBase, IModalPresenterViewModelBase
    {
        #region Private Members

        /// <summary>
        /// Comes from navigation in StartAsync. It is replaced with a non-registration parameter
        /// before falling back to PinSet, and it is passed on to BiometricsAllSet after a
        /// successful registration.
        /// </summary>
        private BiometricsParameter _biometricsParameter;
        private readonly IEventTracker _eventTracker;
        private readonly IBiometricService _biometricService;
        private readonly IDialogService _dialogService;
        private readonly IScaFacade _strongCustomerAuthenticationFacade;
        private readonly IScaTransactionService _scaTransactionService;
        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IScaManager _scaManager;
        private readonly ILogoutService _logoutService;

        private BiometricsPageState _pageState;
        /// <summary>
        /// False after Cleanup or when no BiometricsParameter arrives. A parameter whose
        /// IsRegistration is null means registration. BiometricsUnexpectedErrorWhenChanging flips
        /// it to false in the middle of the flow.
        /// </summary>
        private bool _isRegistration;
        /// <summary>
        /// Compared with the literal keys "PendingRequestDetails" and "UserProfile" to choose the
        /// transaction source and the exit destinations. It is empty when the parameter gives no
        /// source page.
        /// </summary>
        private string _sourcePage;
        /// <summary>
        /// Type of the last failure. Both error buttons and CloseAsync switch on it.
        /// UpdateDinoState sets it without an exception, and Cleanup resets it to UnknownError.
        /// </summary>
        private ScaErrorType _errorType;
        private ScaErrorDisplayMessageType _scaErrorDisplayMessageType;
        private string _titleText;
        private string _backText;
        /// <summary>
        /// Current SCA transaction, reloaded at the start of every attempt. For challenge and
        /// certification errors, its category decides between challenging again and going home.
        /// </summary>
        private AuthenticationTransactionBase _transaction;
        /// <summary>
        /// Set on every attempt: a local Success after registration, or the facade's answer when
        /// validating. The ?. checks treat a null result as a failure.
        /// </summary>
        private ScaAuthenticationResult _scaAuthenticationResult;
        /// <summary>
        /// Home key, chosen by whether the country configuration offers a home page. Most success
        /// and close paths navigate to it.
        /// </summary>
        private string _homePageDestinationKey;
        /// <summary>
        /// Event page reported as the destination when the close click is tracked.
        /// </summary>
        private string _destinationEventPage;

        /// <summary>
        /// Each command wraps one Execute method through Command.Async. Most of those methods run
        /// their work through TaskManager.ExecuteWithCancellationToken to obtain a cancellation
        /// token.
        /// </summary>
        private readonly IAsyncCommand _authenticateFaceIdCommand;
        private readonly IAsyncCommand _navigateToUseSecurityCodeCommand;
        private readonly IAsyncCommand _continueCommand;
        private readonly IAsyncCommand _retryCommand;
        private readonly IAsyncCommand _closeCommand;
        private readonly IAsyncCommand _errorPrimaryButtonCommand;
        private readonly IAsyncCommand _errorSecondaryButtonCommand;

        #endregion

        #region Lifecycle
        public BiometricsRegisterFaceIdViewModel(ITaskManagerFactory taskManagerFactory,
                                                 ICacheUpdateService cacheUpdateService,
                                                 IScaManager scaManager,
                                                 IEventTracker eventTracker,
                                                 IBiometricService biometricService,
                                                 IDialogService dialogService,
                                                 IScaFacade strongCustomerAuthenticationFacade,
                                                 IScaTransactionService scaTransactionService,
                                                 INavigationService navigationService,
                                                 ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                                 ILogoutService logoutService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _biometricService = biometricService;
            _dialogService = dialogService;
            _strongCustomerAuthenticationFacade = strongCustomerAuthenticationFacade;
            _scaTransactionService = scaTransactionService;
            _navigationService = navigationService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            // The same scaManager is also handed to the base constructor. This copy is used for
            // high-token retrieval.
            _scaManager = scaManager;
            _logoutService = logoutService;
            _authenticateFaceIdCommand = Command.Async(ExecuteAuthenticateFaceIdAsync);
            _navigateToUseSecurityCodeCommand = Command.Async(ExecuteNavigateToUseSecurityCodeAsync);
            _continueCommand = Command.Async(ExecuteContinueAsync);
            _retryCommand = Command.Async(ExecuteRetryAsync);
            _closeCommand = Command.Async(ExecuteCloseAsync);
            _errorPrimaryButtonCommand = Command.Async(ExecuteErrorPrimaryButtonAsync);
            _errorSecondaryButtonCommand = Command.Async(ExecuteErrorSecondaryButtonAsync);
        }


        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync();

            if (ParameterReader != null)
            {
                // A BiometricsParameter takes priority. An AuthorizeResultParameter is looked for
                // only when none is present.
                BiometricsParameter parameter = await ParameterReader.TryReadAsync<BiometricsParameter>();

                if (parameter is null)
                {
                    var authorizeParam = await ParameterReader.TryReadAsync<AuthorizeResultParameter>();

                    if (authorizeParam != null)
                    {
                        // The home key is computed before the early return because
                        // HandleAuthorizeResultAsync navigates to it for ErrorCHG17, and the later
                        // assignment is skipped on that path. The global:: path is needed because
                        // this class's NavigationKey property hides the NavigationKey type.
                        _homePageDestinationKey = global::DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(
                            await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken));
                        await HandleAuthorizeResultAsync(authorizeParam, cancellationToken);
                        // Returning here skips the display event and the title setup for this
                        // start.
                        return;
                    }
                }
                
                // Can be null, in which case IsRegistration keeps its current value.
                _biometricsParameter = parameter;
                
            }
            
            if (_biometricsParameter != null)
            {
                // For example, a null IsRegistration gives true (registration), and false gives
                // login mode.
                _isRegistration = _biometricsParameter.IsRegistration ?? true;
                // The field is written directly rather than through Set, so the change
                // notification has to be raised by hand.
                RaisePropertyChanged(nameof(IsRegistration));
                _sourcePage = _biometricsParameter.SourcePage ?? string.Empty;
            }

            _eventTracker?.Display("FaceIdAuthentication");

            // Must run after IsRegistration is settled, because the texts are chosen from it.
            SetToolbarAndTitle();

            bool isHomePageAvailable = await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);
            _homePageDestinationKey = global::DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(isHomePageAvailable);
            // The event destination is derived from the same home-page flag as the navigation key,
            // so the two stay consistent.
            _destinationEventPage = EventPage.GetEventPageDestination(isHomePageAvailable);
        }

        /// <summary>
        /// Resets the per-visit state so that a reused instance does not carry the previous mode,
        /// transaction or error into its next start.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _biometricsParameter = null;
            _isRegistration = false;
            _sourcePage = null;
            _transaction = null;
            _errorType = ScaErrorType.UnknownError;
            _scaAuthenticationResult = null;
            _homePageDestinationKey = null;
            _destinationEventPage = null;
        }

        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Source key passed to every navigation call from this page. As a member of this class it
        /// hides the Models.Navigation.NavigationKey type.
        /// </summary>
        private static string NavigationKey => "BiometricsRegisterFaceId";
        
        /// <summary>
        /// Filled from ScaExceptionHelper on failures, and its texts feed the error dialogs. The
        /// plain private setter raises no change notification of its own.
        /// </summary>
        public ScaErrorData ErrorData { get; private set; }

        /// <summary>
        /// NoError means nothing is shown. CloseAsync treats any other value as an open error and
        /// runs the primary error action.
        /// </summary>
        public ScaErrorDisplayMessageType ScaErrorDisplayMessageType
        {
            get => _scaErrorDisplayMessageType;
            set => Set(ref _scaErrorDisplayMessageType, value);
        }
        
        /// <summary>
        /// Write-only here: Register while an attempt runs, Success or Fail after it.
        /// </summary>
        public BiometricsPageState PageState
        {
            set => Set(ref _pageState, value);
        }

        public bool IsRegistration
        {
            get => _isRegistration;
            set => Set(ref _isRegistration, value);
        }
        
        /// <summary>
        /// TitleText and BackText are write-only here and are filled by SetToolbarAndTitle.
        /// </summary>
        public string TitleText
        {
            set => Set(ref _titleText, value);
        }

        public string BackText
        {
            set => Set(ref _backText, value);
        }
        
        #endregion
        
        #region Private Methods

        /// <summary>
        /// Called at start and again when an error switches the page to login mode. Login mode
        /// clears the back text to null.
        /// </summary>
        private void SetToolbarAndTitle()
        {
            if (IsRegistration)
            {
                TitleText = Strings.Biometrics_Set_Up_Face_Id;
                BackText = Strings.Common_Button_Close;
            }
            else
            {
                TitleText = Strings.Biometrics_Login_Authentication;
                BackText = null;
            }
        }

        /// <summary>
        /// Secondary error action. It also runs after a one-button dialog and when a two-button
        /// dialog answers false. Error types not listed here do nothing.
        /// </summary>
        private async Task ExecuteErrorSecondaryButtonAsync()
        {
            switch (_errorType)
            {
                case ScaErrorType.SCRegDataNotReceived:
                case ScaErrorType.BiometricsDeviceInfoNotReceived:
                case ScaErrorType.InvalidOrExpiredSecurityCode:
                    // Setup-data and security-code errors send the user back to the biometrics
                    // registration page.
                    await _navigationService.NavigateToAsync(
                        NavigationKey,
                        "BiometricsRegistration");
                    break;
                case ScaErrorType.ChallengeFactorsNotSupported:
                case ScaErrorType.BiometricsWrongDataReceived:
                case ScaErrorType.UnknownError:
                    // The display type is cleared before retrying so the error is hidden while the
                    // new attempt runs.
                    ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                    await TaskManager.ExecuteWithCancellationToken(AuthenticateFaceIdAsync, false);
                    break;
                case ScaErrorType.ChallengeErrorCode:
                case ScaErrorType.FailedToCertifyRegistrationDataResponse:
                    // An authentication transaction gets a fresh challenge. Any other category,
                    // including a null transaction, goes home.
                    if (_transaction?.TransactionInfo?.TransactionCategory == ScaTransactionCategory.Authentication)
                    {
                        await TaskManager.ExecuteWithCancellationToken(ChallengeAgainAsync, false);
                    }
                    else
                    {
                        await TaskManager.ExecuteWithCancellationToken(GetToHomePageAsync, false);
                    }
                    break;
                // Set by UpdateDinoState when a high token cannot be obtained.
                case ScaErrorType.MigrationFromNoCvvToCvv:
                    await TaskManager.ExecuteWithCancellationToken(ChallengeAgainAsync, false);
                    break;
            }
        }

        /// <summary>
        /// Shows the full-page migration error and stores its type, so the secondary button leads
        /// to ChallengeAgainAsync.
        /// </summary>
        private void UpdateDinoState()
        {
            ErrorData = ScaExceptionHelper.GetExceptionDataForError(ScaErrorType.MigrationFromNoCvvToCvv);
            _errorType = ScaErrorType.MigrationFromNoCvvToCvv;
            ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.DinoFullPage;
        }

        /// <summary>
        /// Starts a new challenge through the facade and then reruns authentication.
        /// DecrementBusyCounter sits in finally so the counter stays balanced when either step
        /// throws. AuthenticateFaceIdAsync itself begins by reloading _transaction from the
        /// transaction service.
        /// </summary>
        private async Task ChallengeAgainAsync(CancellationToken cancellationToken)
        {
            try
            {
                IncrementBusyCounter();

                ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                _transaction = await _strongCustomerAuthenticationFacade.ChallengeAsync(cancellationToken);
                await AuthenticateFaceIdAsync(cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Primary error action. Only certification failures (logout) and wrong-data or unknown
        /// errors (retry) act. Every other type, MigrationFromNoCvvToCvv included, does nothing.
        /// </summary>
        private async Task ExecuteErrorPrimaryButtonAsync()
        {
            switch (_errorType)
            {
                case ScaErrorType.FailedToCertifyRegistrationDataResponse:
                    await LogoutAsync();
                    break;
                case ScaErrorType.BiometricsWrongDataReceived:
                case ScaErrorType.UnknownError:
                    ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                    await TaskManager.ExecuteWithCancellationToken(AuthenticateFaceIdAsync, false);
                    break;
            }
        }
        
        /// <summary>
        /// Logs out first and only then navigates to the introductive page.
        /// </summary>
        private async Task LogoutAsync()
        {
            await TaskManager.ExecuteWithCancellationToken(_logoutService.LogoutAsync, false);
            await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
        }

        /// <summary>
        /// Has the token-taking shape that TaskManager.ExecuteWithCancellationToken expects, so the
        /// secondary error action can run it.
        /// </summary>
        private Task GetToHomePageAsync(CancellationToken cancellationToken)
        {
            return _navigationService.NavigateToAsync(NavigationKey, _homePageDestinationKey, cancellationToken);
        }
        
        /// <summary>
        /// Puts the page in Register state before the attempt starts.
        /// </summary>
        private Task ExecuteAuthenticateFaceIdAsync()
        {
            PageState = BiometricsPageState.Register;
            return TaskManager.ExecuteWithCancellationToken(AuthenticateFaceIdAsync, false);
        }

        /// <summary>
        /// One Face ID attempt. The transaction is loaded first, then the factor is registered or
        /// validated, and the result code picks the route: ChallengeRequired opens Authorize,
        /// AuthenticationSuccessHighTokenNeeded tries to get a high token, Success moves on, and
        /// anything else is a failure. Only ScaException is caught and mapped to an error display;
        /// other exceptions propagate to the caller.
        /// </summary>
        private async Task AuthenticateFaceIdAsync(CancellationToken cancellationToken)
        {
            // Created as successful. The result passed to validation copies its IsSuccessful flag.
            BiometricResultBase biometricResult = new BiometricResultBase(true);
            try
            {
                // Pending requests use the payment transaction; every other source uses the
                // general one.
                _transaction = _sourcePage == "PendingRequestDetails"
                                   ? await _scaTransactionService.GetTransactionForPaymentAsync(cancellationToken)
                                   : await _scaTransactionService.GetTransactionAsync(cancellationToken);

                BiometricResultBase biometricAuthenticationResult = new BiometricResultBase(biometricResult.IsSuccessful);
                _scaAuthenticationResult = new ScaAuthenticationResult();
                
                if (IsRegistration)
                {
                    await _strongCustomerAuthenticationFacade.RegisterBiometricAuthenticationFactorAsync(
                        _transaction,
                        ScaAuthenticationFactorType.FaceDevice,
                        cancellationToken);

                    // A registration that returns without throwing counts as Success, because its
                    // failures arrive as ScaException.
                    _scaAuthenticationResult.ResultCode = ScaAuthenticationResultCode.Success;
                }
                else
                {
                    _scaAuthenticationResult = await _strongCustomerAuthenticationFacade.ValidateBiometricAuthenticationFactorAsync(
                                                   _transaction,
                                                   ScaAuthenticationFactorType.FaceDevice,
                                                   biometricAuthenticationResult,
                                                   cancellationToken);
                }

                // Opens Authorize with a low user token and the transaction id. The later !=
                // ChallengeRequired check keeps this case out of both the success and the failure
                // handling.
                if (_scaAuthenticationResult?.ResultCode == ScaAuthenticationResultCode.ChallengeRequired)
                {
                    await _navigationService.NavigateToAsync(
                        NavigationKey,
                        "Authorize",
                        new AuthorizeParameter(TokenType.UserTokenLow, NavigationKey, _transaction?.IdentifierId));
                }

                if (_scaAuthenticationResult?.ResultCode == ScaAuthenticationResultCode.AuthenticationSuccessHighTokenNeeded)
                {
                    // If the high token cannot be retrieved, the migration full page is shown and
                    // the attempt ends without success navigation.
                    if (await _scaManager.RetrieveHighTokenIfNeededAsync(_scaAuthenticationResult, NavigationKey, cancellationToken) == false)
                    {
                        UpdateDinoState();
                        return;
                    }
                }

                // For example, a null result or a null ResultCode lands in the failure branch,
                // since null differs from ChallengeRequired and from both success codes.
                if (_scaAuthenticationResult?.ResultCode != ScaAuthenticationResultCode.ChallengeRequired)
                {
                    // AuthenticationSuccessHighTokenNeeded reaches this point only after the high
                    // token was retrieved.
                    if (_scaAuthenticationResult?.ResultCode == ScaAuthenticationResultCode.Success || 
                        _scaAuthenticationResult?.ResultCode == ScaAuthenticationResultCode.AuthenticationSuccessHighTokenNeeded)
                    {
                        _eventTracker?.Display("FaceIdAuthenticationSuccess");
                        PageState = BiometricsPageState.Success;
                        
                        // Registration confirms with a dialog and then moves to BiometricsAllSet
                        // with the incoming parameter. Login goes to the pending-request success
                        // page or home.
                        if (IsRegistration)
                        {
                            await _dialogService.ShowAsync(
                                Strings.Biometrics_Authenticate_FaceId_Title,
                                Strings.Biometrics_FaceId_Complete_Prompt_Description,
                                Strings.Common_Button_Ok,
                                cancellationToken);

                            await _navigationService.NavigateToAsync(
                                NavigationKey,
                                "BiometricsAllSet",
                                _biometricsParameter);
                        }
                        else if (_sourcePage == "PendingRequestDetails")
                        {
                            await _navigationService.NavigateToAsync(
                                NavigationKey,
                                "PendingRequestSuccess");
                        }
                        else
                        {
                            await _navigationService.NavigateToAsync(
                                NavigationKey,
                                _homePageDestinationKey);
                        }
                    }
                    else
                    {
                        // A rejected factor during login falls back to the security code. A new
                        // non-registration parameter with this page as its source is stored and
                        // handed to PinSet.
                        if (!IsRegistration && _scaAuthenticationResult?.ResultCode == ScaAuthenticationResultCode.InvalidFactor)
                        {
                            _biometricsParameter = new BiometricsParameter(false, NavigationKey);
                            
                            await _navigationService.NavigateToAsync(
                                NavigationKey,
                                "PinSet",
                                _biometricsParameter);
                        }
                        else
                        {
                            // Other failures mark the page as failed. Login also shows a failure
                            // dialog, while registration dismisses to home instead when the fail
                            // reason is OperationCanceled.
                            if (IsRegistration)
                            {
                                _eventTracker?.Display("BiometricsRegisterFingerprintFail");
                                
                                if (_biometricService != null && biometricResult.BiometricFailReasonType == BiometricFailReasonType.OperationCanceled)
                                {
                                    await _navigationService.DismissTopAsync(NavigationKey, _homePageDestinationKey);
                                }
                                else
                                {
                                    PageState = BiometricsPageState.Fail;
                                }
                            }
                            else
                            {
                                _eventTracker?.Display("BiometricsLoginFail");
                                PageState = BiometricsPageState.Fail;
                                
                                await _dialogService.ShowAsync(
                                    Strings.Biometrics_Login_Fail_Prompt_Title,
                                    Strings.Biometrics_Login_Fail_Prompt_Description,
                                    Strings.Common_Button_Close, cancellationToken);
                            }
                        }
                    }
                }
            }
            catch (ScaException exception)
            {
                // Stored before branching so that the error buttons and CloseAsync act on this
                // failure.
                _errorType = exception.ErrorType;
                if (exception.ErrorType == ScaErrorType.UnknownBiometricId)
                    
                {
                    // An unknown biometric id shows the invalid-credentials full page during
                    // registration. In login mode it marks the page failed and shows the
                    // login-failure dialog.
                    if (IsRegistration)
                    {
                        ErrorData = ScaExceptionHelper.GetExceptionDataForInvalidCredentials();
                        ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.DinoFullPage;
                    }
                    else
                    {
                        PageState = BiometricsPageState.Fail;
                        
                        await _dialogService.ShowAsync(
                            Strings.Biometrics_Login_Fail_Prompt_Title,
                            Strings.Biometrics_Login_Fail_Prompt_Description,
                            Strings.Common_Button_Close, cancellationToken);
                    }
                }
                else if (exception.ErrorType == ScaErrorType.BiometricsUnexpectedErrorWhenChanging)
                {
                    // Switches to login mode, retitles the page and retries as a validation. The
                    // retry runs nested inside this catch.
                    IsRegistration = false;
                    SetToolbarAndTitle();
                    await TaskManager.ExecuteWithCancellationToken(AuthenticateFaceIdAsync, false);
                }
                else if (exception.ErrorType == ScaErrorType.FailedToCertifyRegistrationDataResponse && (_sourcePage == "UserProfile" || _isRegistration))
                {  
                    // Certification failures from the profile page or during registration use the
                    // helper's context variant (the true flag) and mark the page failed.
                    // CloseAsync has a matching branch for this type.
                    ErrorData = ScaExceptionHelper.GetExceptionDataForError(exception.ErrorType, true);
                    PageState = BiometricsPageState.Fail;
                    ScaErrorDisplayMessageType = ScaExceptionHelper.GetScaErrorDisplayMessageType(exception, true);
                }
                else
                {
                    // Generic mapping. A null ErrorData means nothing is shown.
                    ErrorData = ScaExceptionHelper.GetExceptionData(exception);
                    if (ErrorData != null)
                    {
                        ScaErrorDisplayMessageType = ScaExceptionHelper.GetScaErrorDisplayMessageType(exception, false);
                        // Only the DialogBox type is shown from here. Other types are left to the
                        // page through ScaErrorDisplayMessageType and ErrorData.
                        if (ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.DialogBox)
                        {
                            // Without primary text, a single-button dialog labelled with the
                            // secondary text is shown, and the secondary action always follows.
                            if (string.IsNullOrWhiteSpace(ErrorData.PrimaryButtonText))
                            {
                                await _dialogService.ShowAsync(
                                    ErrorData.Title, ErrorData.Message,
                                    ErrorData.SecondaryButtonText,
                                    cancellationToken);

                                await ExecuteErrorSecondaryButtonAsync();
                            }
                            else
                            {
                                // With two buttons, a true result runs the primary action and
                                // false runs the secondary one.
                                if (await _dialogService.ShowAsync(
                                    ErrorData.Title, ErrorData.Message,
                                    ErrorData.SecondaryButtonText, ErrorData.PrimaryButtonText,
                                    false,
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
                }
            }
        }
        
        #endregion
        
        #region Other Methods
        
        /// <summary>
        /// Only ErrorCHG17 leads anywhere, to home. Other errors or a null parameter complete with
        /// no action.
        /// </summary>
        private Task HandleAuthorizeResultAsync(AuthorizeResultParameter authorizeParam, CancellationToken cancellationToken)
        {
            switch (authorizeParam?.Error)
            {
                case ErrorWarningOnAccountLogin.ErrorCHG17:
                    return _navigationService.NavigateToAsync(NavigationKey, _homePageDestinationKey, cancellationToken);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// A null reader is ignored. Otherwise the authorize result is handled under TaskManager
        /// with its own cancellation token.
        /// </summary>
        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader != null)
            {
                var resultParameter = await reader.TryReadAsync<AuthorizeResultParameter>();
                await TaskManager.ExecuteWithCancellationToken((ct) =>
                {
                    return HandleAuthorizeResultAsync(resultParameter, ct);
                });
            }
        }
        
        /// <summary>
        /// Opens PinSet without a BiometricsParameter, unlike the InvalidFactor fallback.
        /// </summary>
        private Task ExecuteNavigateToUseSecurityCodeAsync()
        {
            _eventTracker?.Click("BiometricsFaceIdUseSecurityCodeClicked", "BiometricsFaceId", "SecurityCode");
            return _navigationService.NavigateToAsync(NavigationKey, "PinSet");
        }

        /// <summary>
        /// Goes to BiometricsAllSet without forwarding _biometricsParameter.
        /// </summary>
        private Task ExecuteContinueAsync()
        {
            _eventTracker?.Click("BiometricsRegisterFaceIdContinueClick", "FaceIdAuthenticationSuccess", "BiometricsAllSet");
            return _navigationService.NavigateToAsync(NavigationKey, "BiometricsAllSet");
        }
        
        /// <summary>
        /// Returns to Register state and reruns the whole attempt, which reloads the transaction.
        /// </summary>
        private async Task ExecuteRetryAsync()
        {
            _eventTracker?.Click("BiometricsRegisterFaceIdRetryClick", "BiometricsRegisterFaceIdFail", "FaceIdAuthentication");
            PageState = BiometricsPageState.Register;
            await TaskManager.ExecuteWithCancellationToken(AuthenticateFaceIdAsync, false);
        }

        private Task ExecuteCloseAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(CloseAsync, false);
        }
        
        /// <summary>
        /// Close depends on the last error. A certification failure during registration returns to
        /// UserProfile when that was the source, or otherwise goes home. Any other shown error runs
        /// the primary error action. With no error, the page is dismissed towards UserProfile or
        /// home.
        /// </summary>
        private async Task CloseAsync(CancellationToken cancellationToken)
        {
            _eventTracker?.Click("CancelAuthenticationClicked", "FaceIdAuthentication", _destinationEventPage);
            if (_errorType == ScaErrorType.FailedToCertifyRegistrationDataResponse && IsRegistration)
            {
                if (_sourcePage == "UserProfile")
                {
                    await _navigationService.DismissTopAsync(NavigationKey, _sourcePage);
                }
                else
                {
                    await _navigationService.NavigateToAsync(NavigationKey, _homePageDestinationKey);
                }
            }
            else if (ScaErrorDisplayMessageType != ScaErrorDisplayMessageType.NoError) 
            {
                await ExecuteErrorPrimaryButtonAsync();
            }
            else
            {
                await _navigationService.DismissTopAsync(NavigationKey, _sourcePage == "UserProfile" ? _sourcePage : _homePageDestinationKey);
            }
        }
        #endregion
    }
}
