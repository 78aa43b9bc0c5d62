/*
 * Backs the forgot-password screen. On start it records a display event and reads the country
 * technical configuration to set IsEmailLoginData. Send calls the user actions service with the
 * typed username under a timeout. It then always navigates to InboxChecker with a reset-password
 * deep link, whether the request succeeded or failed. Close goes to IntroductivePage when a user
 * country is known, and to CountryProvider otherwise.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.UserActions;
using DradaDor.Core.Services.UserCountry;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.ForgotPassword
{
    public class RequestResetPasswordViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;
        private readonly IUserActionsService _userActionsService;
        private readonly IUserCountryService _userCountryService;

        /// <summary>
        /// Used both as the navigation source key and as the page name in every tracking call.
        /// </summary>
        private static string CurrentNavigationKey => "RequestResetPassword";
        
        private string _usernameBody;
        /// <summary>
        /// The property is write-only, so the view pushes the typed username in. Only
        /// ExecuteSendAsync reads the backing field.
        /// </summary>
        public string UsernameBody
        { 
            set
            {
                Set(ref _usernameBody, value);
            }
        }

        private bool _isEmailLoginData;
        /// <summary>
        /// Set only by CheckUsernameTypeAsync. It stays false until the configuration provides a
        /// ResetPassword section.
        /// </summary>
        public bool IsEmailLoginData
        {
            get
            {
                return _isEmailLoginData;
            }
            private set
            {
                Set(ref _isEmailLoginData, value);
            }
        }

        public IAsyncCommand CloseAsyncCommand { get; }
        public IAsyncCommand SendAsyncCommand { get; }

        public RequestResetPasswordViewModel(ITaskManagerFactory taskManagerFactory,
                                             ICacheUpdateService cacheUpdateService,
                                             IEventTracker eventTracker,
                                             INavigationService navigationService,
                                             ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
                                             IUserActionsService userActionsService,
                                             IUserCountryService userCountryService,
                                             IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
            _userActionsService = userActionsService;
            _userCountryService = userCountryService;

            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            SendAsyncCommand = Command.Async(ExecuteSendAsync);
        }

        /// <summary>
        /// The configuration check is awaited, so IsEmailLoginData is settled when StartAsync
        /// completes.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display(CurrentNavigationKey);
            await CheckUsernameTypeAsync(cancellationToken);
        }

        private async Task CheckUsernameTypeAsync(CancellationToken cancellationToken)
        {
            CountryTechnicalConfiguration countryTechnicalConfiguration = await _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true);
            // A null configuration or ResetPassword section leaves the flag unchanged.
            if (countryTechnicalConfiguration?.ResetPassword != null)
            {
                // ResetPassword is non-null here, so the fallback to true applies only when
                // IsEmailLoginData itself is null. For example, a null value gives true.
                IsEmailLoginData = countryTechnicalConfiguration?.ResetPassword?.IsEmailLoginData ?? true;
                RaisePropertyChanged(nameof(IsEmailLoginData));
            }
        }

        private async Task ExecuteCloseAsync()
        {
            _eventTracker.Click("PasswordResetLinkRequestCloseClicked", CurrentNavigationKey, "Uri");

            var country = await TaskManager.ExecuteWithCancellationToken(_userCountryService.GetUserCountryAsync);

            // A non-default country logs an extra HaveAnAccount click and opens IntroductivePage.
            if (country != default)
            {
                _eventTracker.Click("HaveAnAccount", CurrentNavigationKey, "Uri");
                await _navigationService.NavigateToAsync(CurrentNavigationKey, "IntroductivePage");
            }
            else
            {
                // Reached only when country equals default, so that default value is what gets
                // wrapped in the CountryParameter.
                await NavigateToCountryProviderPageAsync(CurrentNavigationKey, country);
            }
        }

        private Task NavigateToCountryProviderPageAsync(string currentNavigationKey, DradaDor.Base.Services.Countries.Country country)
        {
            CountryParameter parameter = new CountryParameter(country);
           return _navigationService.NavigateToAsync(currentNavigationKey, "CountryProvider", parameter);
        }

        private async Task ExecuteSendAsync()
        {
            _eventTracker.Click("PasswordResetSendPasswordResetLinkClicked", CurrentNavigationKey, "InboxChecker");
            // The username is read when Send runs. The timeout's token is passed through to the
            // service call.
            await TaskManager.ExecuteWithTimeout(ct => RequestPasswordResetAsync(_usernameBody, ct));
        }

        /// <summary>
        /// Brackets the request with the busy counter. Any exception goes to ErrorHandler and is
        /// not rethrown.
        /// </summary>
        private async Task RequestPasswordResetAsync(string username, CancellationToken cancellationToken)
        {
            IncrementBusyCounter();

            try
            {
                await _userActionsService.RequestPasswordResetAsync(username, cancellationToken);
            }
            catch (Exception ex)
            {
                await ErrorHandler.HandleInternalErrorAsync(ex, null, nameof(RequestPasswordResetAsync));
            }
            finally
            {
                // Decrementing in finally keeps the busy counter balanced even after a failure.
                DecrementBusyCounter();

                if (_navigationService != null)
                {
                    // Navigation runs in finally, so the user reaches InboxChecker after both
                    // success and failure.
                    await _navigationService.NavigateToAsync(CurrentNavigationKey, "InboxChecker", new DeepLinkingParameter(DeepLinkingActionType.ResetPassword));
                }
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Clears the username after base cleanup so it is not kept beyond the page's life.
            _usernameBody = null;
        }
    }
}
