/*
 * Shows the screen for an app blocked by the SCA flow. StartAsync first writes default texts into
 * the backing fields. Then, if a ScaBlockAppParameter was passed, it picks the description, titles
 * and unblock-button visibility from the parameter's BlockedReason. Both commands share one exit:
 * they track a click, await logout through the TaskManager, then navigate to the main view with an
 * IntroductivePageParameter marked blockedBySca, so leaving this screen by either command signs
 * the user out. Cleanup blanks the texts so a reused instance shows nothing until StartAsync runs
 * again.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.SCA
{
    public class BiometricsBlockTheAppViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ILogoutService _logoutService;

        /// <summary>
        /// Passed as both screen arguments of every click event tracked here.
        /// </summary>
        private static string NavigationKey => "BiometricsBlockTheApp";

        private string _navBarTitleText;
        public string NavBarTitleText
        {
            get { return _navBarTitleText; }
            set { Set(ref _navBarTitleText, value); }
        }

        private string _messageTitleText;
        public string MessageTitleText
        {
            get { return _messageTitleText; }
            set { Set(ref _messageTitleText, value); }
        }

        private string _messageDescriptionText;
        public string MessageDescriptionText
        {
            get { return _messageDescriptionText; }
            set { Set(ref _messageDescriptionText, value); }
        }

        /// <summary>
        /// StartAsync sets this to true by default, so the button shows unless a parameter hides
        /// it.
        /// </summary>
        private bool _isUnblockButtonVisible;
        public bool IsUnblockButtonVisible
        {
            get { return _isUnblockButtonVisible; }
            set { Set(ref _isUnblockButtonVisible, value); }
        }

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand UnblockAsyncCommand { get; }

        public BiometricsBlockTheAppViewModel(ITaskManagerFactory taskManagerFactory,
                                              ICacheUpdateService cacheUpdateService,
                                              IScaManager scaManager,
                                              IEventTracker eventTracker,
                                              INavigationService navigationService,
                                              ILogoutService logoutService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _logoutService = logoutService;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            UnblockAsyncCommand = Command.Async(ExecuteUnblockAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display("BiometricsDisplayBlockTheAppClick");

            // Writing the backing fields skips change notification. These are the defaults kept
            // when no parameter arrives; the property setters below notify only for values taken
            // from the parameter.
            _navBarTitleText = Strings.Biometrics_Block_The_App_Page_Title;
            _messageTitleText = Strings.Biometrics_Block_The_App_Title;
            _messageDescriptionText = Strings.Biometrics_Block_The_App_Description;
            _isUnblockButtonVisible = true;

            if (ParameterReader != null)
            {
                var parameter = await ParameterReader.ReadAsync<ScaBlockAppParameter>();
                if (parameter != null)
                {
                    // Only MaxAttemptsReached keeps the default description. Every other reason,
                    // VerificationFailed included, gets the different-device text.
                    MessageDescriptionText =
                        parameter.BlockedReason == ScaBlockedReason.MaxAttemptsReached
                            ? Strings.Biometrics_Block_The_App_Description
                            : Strings.Biometrics_Block_The_App_On_Different_Device_Description;

                    // VerificationFailed is the one reason that also replaces both titles, using
                    // the login-authentication texts.
                    if (parameter.BlockedReason == ScaBlockedReason.VerificationFailed)
                    {
                        MessageTitleText = Strings.Biometrics_Login_Authentication;
                        NavBarTitleText = Strings.Biometrics_Login_Fail_Prompt_Title;
                    }

                    // For example, VerificationFailed hides the button, leaving Close as the only
                    // exit; MaxAttemptsReached keeps it visible.
                    IsUnblockButtonVisible = parameter.BlockedReason == ScaBlockedReason.MaxAttemptsReached;
                }
            }

            // Called last, after all texts and the button visibility are settled.
            await base.StartAsync(null);
        }

        /// <summary>
        /// Differs from ExecuteCloseAsync only in the tracked event name; both end the session and
        /// return to the main view.
        /// </summary>
        private async Task ExecuteUnblockAsync()
        {
            _eventTracker?.Click(
                "BiometricsUnblockTheAppClick",
                NavigationKey,
                NavigationKey);

            // Logout is awaited before navigation starts, so the main view opens with the session
            // already ended. Each step runs through TaskManager, which supplies the cancellation
            // token.
            await TaskManager.ExecuteWithCancellationToken(_logoutService.LogoutAsync);

            await TaskManager.ExecuteWithCancellationToken(c =>
                _navigationService.NavigateToMainViewAsync(c, new IntroductivePageParameter(expired: false, blockedBySca: true)));
        }

        private async Task ExecuteCloseAsync()
        {
            _eventTracker?.Click(
                "BiometricsCloseBlockTheAppClick",
                NavigationKey,
                NavigationKey);

            await TaskManager.ExecuteWithCancellationToken(_logoutService.LogoutAsync);

            // blockedBySca: true tells the main view the user arrived from this block screen
            // rather than from an expired session.
            await TaskManager.ExecuteWithCancellationToken(c =>
                _navigationService.NavigateToMainViewAsync(c, new IntroductivePageParameter(expired: false, blockedBySca: true)));
        }

        /// <summary>
        /// Base cleanup runs first, then the fields are reset directly without notification. Here
        /// the button flag goes to false, unlike the true default StartAsync sets.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _navBarTitleText = string.Empty;
            _messageTitleText = string.Empty;
            _messageDescriptionText = string.Empty;
            _isUnblockButtonVisible = false;
        }
    }
}
