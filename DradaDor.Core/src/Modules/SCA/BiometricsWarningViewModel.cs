/*
 * Shows a biometrics warning page and handles its three choices: go back, set up biometrics on the
 * PinSet page, or decline with Not now. StartAsync reads the country feature configuration to
 * decide whether SCA is mandatory, and treats a missing configuration as mandatory. When it is
 * mandatory, declining logs the user out and opens the introductive page. Otherwise, declining
 * goes to a home destination that depends on whether the home page is available. Each choice
 * records a click event before navigating, and Cleanup resets the mandatory flag.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using DradaDor.Models.Monitoring;
using DradaDor.Models.Navigation;

namespace DradaDor.Core.Modules.SCA
{
    public class BiometricsWarningViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        /// <summary>
        /// Both provider fields use the same interface: NotNowAsync asks this one about home-page
        /// availability, while StartAsync reads the features from _countryConfigurationProvider.
        /// </summary>
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly ILogoutService _logoutService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        /// <summary>
        /// Stays false until StartAsync has loaded the configuration, so before then Not now takes
        /// the non-mandatory path.
        /// </summary>
        private bool _isBiometricsMandatory = false;

        /// <summary>
        /// Passed as the source key in every NavigateToAsync and NavigateBackAsync call this page
        /// makes.
        /// </summary>
        private static string NavigationKey
        {
            get => "BiometricsWarning";
        }

        public bool IsBiometricsMandatory
        {
            get => _isBiometricsMandatory;
            set => Set(ref _isBiometricsMandatory, value);
        }

        public IAsyncCommand BackAsyncCommand { get; }

        public IAsyncCommand SetupBiometricAsyncCommand { get; }

        public IAsyncCommand NotNowAsyncCommand { get; }
        public BiometricsWarningViewModel(ITaskManagerFactory taskManagerFactory,
                                          ICacheUpdateService cacheUpdateService,
                                          IScaManager scaManager,
                                          IEventTracker eventTracker,
                                          INavigationService navigationService,
                                          ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                          ILogoutService logoutService,
                                          ICountryFeaturesConfigurationProvider countryConfigurationProvider)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _logoutService = logoutService;
            _countryConfigurationProvider = countryConfigurationProvider;
            BackAsyncCommand = Command.Async(ExecuteBackAsync);
            SetupBiometricAsyncCommand = Command.Async(ExecuteSetupBiometricAsync);
            NotNowAsyncCommand = Command.Async(ExecuteNotNowAsync);
        }


        /// <summary>
        /// Runs NotNowAsync through the task manager, which supplies the cancellation token.
        /// </summary>
        private Task ExecuteNotNowAsync() => TaskManager.ExecuteWithCancellationToken(NotNowAsync);

        private async Task NotNowAsync(CancellationToken cancellationToken)
        {
            if (IsBiometricsMandatory)
            {
                _eventTracker?.Click("BiometricsNotNowClick", "BiometricsWarning", "IntroductivePage");

                // The logout finishes before navigation starts, so the introductive page opens
                // after the session has ended.
                await _logoutService.LogoutAsync(cancellationToken);

                await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
            }
            else
            {
                // This one availability flag chooses both the tracked event destination and the
                // navigation key, so the two always agree.
                var isHomePageAvailable = await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);

                _eventTracker?.Click("BiometricsNotNowClick", "BiometricsWarning", EventPage.GetEventPageDestination(isHomePageAvailable));

                // Written in full because the NavigationKey property above hides the type of the
                // same name.
                var navigationDestination = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(isHomePageAvailable);
                await _navigationService.NavigateToAsync(NavigationKey, navigationDestination);
            }
        }

        private Task ExecuteSetupBiometricAsync()
        {
            _eventTracker?.Click("BiometricsWarningSetupClick", "BiometricsWarning", "PinSet");

            // The BiometricsParameter holding true is handed to the PinSet page with the
            // navigation.
            var biometricsParameter = new BiometricsParameter(true);

            return _navigationService?.NavigateToAsync(NavigationKey, "PinSet", biometricsParameter);
        }

        private Task ExecuteBackAsync()
        {
            _eventTracker?.Click("BiometricsBackClick", "BiometricsWarning", "BiometricsRegistration");

            // Goes back to the previous page, while the click event names BiometricsRegistration
            // as its destination.
            return _navigationService?.NavigateBackAsync(NavigationKey);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // The base start runs first, and it is called without the cancellation token.
            await base.StartAsync();

            var featuresConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);

            // If the configuration or its Sca section is null, this yields true, so biometrics is
            // treated as mandatory and Not now logs out.
            IsBiometricsMandatory = featuresConfiguration?.Sca?.IsScaMandatory ?? true;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Sets the field directly, so no property change is raised; the next StartAsync works
            // out the value again.
            _isBiometricsMandatory = false;
        }
    }
}
