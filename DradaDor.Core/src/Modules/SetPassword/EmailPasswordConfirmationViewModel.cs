/*
 * Shows the confirmation after an email has been submitted for a password reset or an account
 * activation. StartAsync reads a SetPasswordParameter for the mode, loads the country features
 * configuration, and builds a localized subtitle from a maximum request count and an hour period.
 * Both values fall back to constants when missing or blank. The mode also picks the tracking page
 * name, which is recorded as displayed and is reused when Close dismisses the modal back to
 * IntroductivePage.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Localization;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.SetPassword
{
    public class EmailPasswordConfirmationViewModel : ViewModelBase
    {
        /// <summary>
        /// Kept as strings because they are inserted directly into the subtitle format, in the same
        /// way the configured values are.
        /// </summary>
        public const string DefaultMaxRequest = "3";
        public const string DefaultHourPeriod = "24";

        public readonly IAsyncCommand CloseButtonAsyncCommand;

        private static string NavigationKey => "EmailPasswordConfirmation";

        private readonly INavigationService _navigationService;

        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Stays null until StartAsync reads a parameter, in which case the close click is tracked
        /// with a null page.
        /// </summary>
        private string _eventPage;

        private SetPasswordMode _mode;

        private string _subTitle;

        public SetPasswordMode SetPasswordMode => _mode;

        public string SubTitle
        {
            get => _subTitle;
            set => Set(ref _subTitle, value);
        }

        /// <inheritdoc />
        public EmailPasswordConfirmationViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            IEventTracker eventTracker,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;

            _eventTracker = eventTracker;

            _countryConfigurationProvider = countryConfigurationProvider;

            CloseButtonAsyncCommand = Command.Async(ExecuteCloseButtonCommandAsync);
        }

        private Task ExecuteCloseButtonCommandAsync()
        {
            _eventTracker?.Click(
                string.Empty,
                _eventPage,
                "IntroductivePage");

            // When there is no navigation service, a completed task is returned so the command
            // still has something to await.
            return _navigationService?.DismissModalAsync(NavigationKey, "IntroductivePage") ??
                   Task.CompletedTask;
        }

        /// <inheritdoc />
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Without a reader or parameter the mode, subtitle and event page keep their previous
            // values and no display event is sent.
            if (ParameterReader == null)
            {
                return;
            }

            var parameter = await ParameterReader.ReadAsync<SetPasswordParameter>();

            if (parameter == null)
            {
                return;
            }

            _mode = parameter.SetPasswordMode;

            var config = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);

            // A null configuration, null settings or a blank value all select the default; for
            // example, MaxRequest "5" and HourPeriod " " produce "5" and "24".
            var maxRequest = string.IsNullOrWhiteSpace(config?.PasswordSettings?.MaxRequest)
                ? DefaultMaxRequest
                : config?.PasswordSettings?.MaxRequest;

            var hourPeriod = string.IsNullOrWhiteSpace(config?.PasswordSettings?.HourPeriod)
                ? DefaultHourPeriod
                : config?.PasswordSettings?.HourPeriod;

            // Every mode other than ResetPassword, including None, uses the activate-account text.
            SubTitle = SetPasswordMode == SetPasswordMode.ResetPassword
                ? string.Format(Strings.Email_Password_Confirmation_Reset_Password_Sub_Title, maxRequest, hourPeriod)
                : string.Format(Strings.Email_Password_Confirmation_Activate_Account_Sub_Title, maxRequest, hourPeriod);

            _eventPage = SetPasswordMode == SetPasswordMode.ResetPassword
                ? "EmailPasswordConfirmationResetPassword"
                : "EmailPasswordConfirmationActivateAccount";

            _eventTracker?.Display(string.Empty, _eventPage);
        }

        /// <inheritdoc />
        public override void Cleanup()
        {
            base.Cleanup();

            // The backing fields are reset directly, so SubTitle raises no change notification
            // through Set here.
            _mode = SetPasswordMode.None;
            _subTitle = string.Empty;
        }
    }
}
