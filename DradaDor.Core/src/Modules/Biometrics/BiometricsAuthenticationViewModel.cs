/*
 * Drives the biometric unlock screen. On start it checks that the device is secure for biometrics
 * and that a FaceId, TouchId or AnyBiometrics type is available; otherwise it logs out and returns
 * to the main view. It then prompts for biometrics: success navigates to the home page, while
 * failure reasons lead to an options state (cancel), a forced new login (too many attempts or
 * fallback) or a fail state. PageState and AuthenticationType together choose the tracked event
 * page name, so both must be set before each tracking call. Retry reruns the whole start sequence.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Biometric;
using DradaDor.Localization;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Biometrics
{
    public class BiometricsAuthenticationViewModel : ViewModelBase
    {
        private readonly IBiometricService _biometricService;
        private readonly INavigationService _navigationService;
        private readonly ILogoutService _logoutService;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Read by GetEventPage, so changing it changes which page name the tracked events report.
        /// </summary>
        private AuthenticationPageState _pageState;
        private LocalAuthType _authenticationType;

        /// <summary>
        /// Origin key for the home-page navigation; it matches the BiometricsAuthentication node
        /// that BiometricsModule adds to the graph.
        /// </summary>
        private static string NavigationKey => "BiometricsAuthentication";
        public AuthenticationPageState PageState
        {
            get => _pageState;
            set => Set(ref _pageState, value);
        }

        public LocalAuthType AuthenticationType
        {
            get => _authenticationType;
            set => Set(ref _authenticationType, value);
        }

        public IAsyncCommand RetryAsyncCommand { get; }
        public IAsyncCommand UsePasscodeAsyncCommand { get; }

        public BiometricsAuthenticationViewModel(ITaskManagerFactory taskManagerFactory,
                                                 ICacheUpdateService cacheUpdateService,
                                                 IBiometricService biometricService,
                                                 INavigationService navigationService,
                                                 ILogoutService logoutService,
                                                 IEventTracker eventTracker,
                                                 IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _biometricService = biometricService;
            _navigationService = navigationService;
            _logoutService = logoutService;
            _eventTracker = eventTracker;

            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
            UsePasscodeAsyncCommand = Command.Async(ExecuteUsePasswordAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // An insecure device also has the native biometrics toggle turned off before the
            // forced logout.
            if (!_biometricService.IsPhoneSecureForBiometrics())
            {
                _biometricService.NativeBiometricsToggleActivation(false);
                await ForceNewLoginAsync(cancellationToken);
                return;
            }

            AuthenticationType = _biometricService.GetLocalAuthTypeBiometrics();
            // Only these three types go on to the prompt; any other value forces a new login.
            if (_authenticationType != LocalAuthType.FaceId
                && _authenticationType != LocalAuthType.TouchId
                && _authenticationType != LocalAuthType.AnyBiometrics)
            {
                await ForceNewLoginAsync(cancellationToken);
                return;
            }

            // The state is set before tracking so that GetEventPage reports the plain
            // authentication page instead of an options or fail variant.
            PageState = AuthenticationPageState.Authentication;
            _eventTracker.Display(GetEventPage(), null);

            var result = await _biometricService
                .AuthenticateAsync(Strings.VeltalixPay_Native_Auth_Title, description: null, subtitle: Strings.VeltalixPay_Native_Auth_SubTitle,
                    buttonTitle: Strings.Common_Button_Cancel, withCrypto: false, withFallback: false, biometricType: BiometricType.Any, cancellationToken: cancellationToken);

            // Comparing with true also treats a null result as failure; a null result then reaches
            // the default branch of the switch.
            if (result?.IsSuccessful == true)
            {
                await _navigationService.NavigateToAsync(NavigationKey, "HomePage");
            }
            else
            {
                switch (result?.BiometricFailReasonType)
                {
                    case BiometricFailReasonType.OperationCanceled:
                        HandleBiometricCanceled();
                        break;
                    case BiometricFailReasonType.TooManyAttempts:
                        await HandleTooManyAttemptsErrorAsync(cancellationToken);
                        break;
                    case BiometricFailReasonType.FallbackOperation:
                        // Fallback goes through the same path as the use-password command, which
                        // tracks a click and forces a new login.
                        await ExecuteUsePasswordAsync();
                        break;
                    default:
                        // The fail state is set first so that the tracked page is the fail
                        // variant; with TouchId this gives
                        // BiometricsAuthenticationFingerprintFail.
                        PageState = AuthenticationPageState.Fail;
                        _eventTracker.Display(GetEventPage(), null);
                        break;
                }
            }
        }

        /// <summary>
        /// Every type other than TouchId is tracked under the FaceId event names.
        /// </summary>
        private Task HandleTooManyAttemptsErrorAsync(CancellationToken cancellationToken)
        {
            if (AuthenticationType == LocalAuthType.TouchId)
            {
                _eventTracker?.Click("BiometricsAuthenticationFingerprintTooManyAttempts",
                    "BiometricsAuthenticationFingerprint",
                    "IntroductivePage");
            }
            else
            {
                _eventTracker?.Click("BiometricsAuthenticationFaceIdTooManyAttempts",
                    "BiometricsAuthenticationFaceId",
                    "IntroductivePage");
            }

            return ForceNewLoginAsync(cancellationToken);
        }

        /// <summary>
        /// Cancel keeps the user on this screen, switching it to the options state instead of
        /// navigating.
        /// </summary>
        private void HandleBiometricCanceled()
        {
            if (AuthenticationType == LocalAuthType.TouchId)
            {
                _eventTracker?.Click("BiometricsAuthenticationFingerprintCancelClicked",
                    "BiometricsAuthenticationFingerprint",
                    "BiometricsAuthenticationFingerprintOptions");
            }
            else
            {
                _eventTracker?.Click("BiometricsAuthenticationFaceIdCancelClicked",
                    "BiometricsAuthenticationFaceId",
                    "BiometricsAuthenticationFaceIdOptions");
            }

            PageState = AuthenticationPageState.Options;
        }

        /// <summary>
        /// Logs out first, then opens the main view with an IntroductivePageParameter whose third
        /// argument is true.
        /// </summary>
        private async Task ForceNewLoginAsync(CancellationToken cancellationToken)
        {
            await _logoutService.LogoutAsync(cancellationToken);
            var parameter = new IntroductivePageParameter(false, false, true);
            await _navigationService.NavigateToMainViewAsync(cancellationToken, parameter);
        }

        /// <summary>
        /// ForceNewLoginAsync takes a CancellationToken, so it runs through
        /// TaskManager.ExecuteWithCancellationToken instead of being called directly.
        /// </summary>
        private Task ExecuteUsePasswordAsync()
        {
            _eventTracker?.Click(AuthenticationType == LocalAuthType.TouchId ?
                "BiometricsAuthenticationFingerprintUsePasswordClicked" :
                "BiometricsAuthenticationFaceIdUsePasswordClicked",
                GetEventPage(),
                "IntroductivePage");

            return TaskManager.ExecuteWithCancellationToken(ForceNewLoginAsync, false);
        }

        /// <summary>
        /// Only TouchId and FaceId retries are tracked. StartAsync then runs again, re-checking
        /// device security and the biometric type before prompting again.
        /// </summary>
        private Task ExecuteRetryAsync()
        {
            if (AuthenticationType == LocalAuthType.TouchId)
            {
                _eventTracker?.Click("BiometricsAuthenticationFingerprintRetryClicked",
                    GetEventPage(),
                    "BiometricsAuthenticationFingerprint");
            }
            else if (AuthenticationType == LocalAuthType.FaceId)
            {
                _eventTracker?.Click("BiometricsAuthenticationFaceIdRetryClicked",
                    GetEventPage(),
                    "BiometricsAuthenticationFaceId");
            }

            return TaskManager.ExecuteWithCancellationToken(StartAsync, false);
        }

        /// <summary>
        /// Example: FaceId in the Options state gives BiometricsAuthenticationFaceIdOptions. Types
        /// other than TouchId and FaceId, AnyBiometrics included, get string.Empty.
        /// </summary>
        private string GetEventPage()
        {
            if (AuthenticationType == LocalAuthType.TouchId)
            {
                return PageState == AuthenticationPageState.Options
                    ? "BiometricsAuthenticationFingerprintOptions"
                    : PageState == AuthenticationPageState.Fail
                    ? "BiometricsAuthenticationFingerprintFail"
                    : "BiometricsAuthenticationFingerprint";
            }
            else if (AuthenticationType == LocalAuthType.FaceId)
            {
                return PageState == AuthenticationPageState.Options
                    ? "BiometricsAuthenticationFaceIdOptions"
                    : PageState == AuthenticationPageState.Fail
                    ? "BiometricsAuthenticationFaceIdFail"
                    : "BiometricsAuthenticationFaceId";
            }

            return string.Empty;
        }
    }
}
