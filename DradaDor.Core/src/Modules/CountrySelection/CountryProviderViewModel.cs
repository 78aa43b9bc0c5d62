/*
 * Shows a country passed in as a navigation parameter, or the lack of one, and lets the user
 * either confirm it or open the full country list. StartAsync reads a CountryParameter, stores a
 * non-default country in preferences and sets IsCountryDetected so the view can tell the two cases
 * apart. The confirm command awaits module activation for that country before navigating to the
 * introductive page. The modify command opens country selection with ReplaceRoot behavior. Both
 * navigations start from the "CountryProvider" node that CountrySelectionModule adds to the
 * navigation graph.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CountrySelection
{
    public class CountryProviderViewModel : ViewModelBase
    {
        #region Fields

        private readonly ICountryService _countryService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly ICountryModuleActivator _countryModuleActivator;
        private bool _isCountryDetected;

        #endregion

        #region Properties

        /// <summary>
        /// Must match the "CountryProvider" node name created in CountrySelectionModule, since
        /// every navigation call here passes it as the source node.
        /// </summary>
        private static string NavigationKey => "CountryProvider";

        public bool IsCountryDetected
        {
            get => _isCountryDetected;
            private set => Set(ref _isCountryDetected, value);
        }

        /// <summary>
        /// Stays at default, meaning not detected, when there is no parameter reader, no parameter,
        /// or the parameter carries a default country.
        /// </summary>
        public Country Country { get; private set; }

        public IAsyncCommand NavigateToCountryListCommand { get; }
        public IAsyncCommand SaveCountryAndNavigateToIntroductivePageCommand { get; }

        #endregion

        #region Constructor

        public CountryProviderViewModel(ITaskManagerFactory taskManagerFactory,
                                        ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                        ICacheUpdateService cacheUpdateService,
                                        INavigationService navigationService,
                                        IEventTracker eventTracker,
                                        ICountryService countryService,
                                        ICountryModuleActivator countryModuleActivator,
                                        IScaManager scaManager) :
            base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _countryService = countryService;
            _countryModuleActivator = countryModuleActivator;
            NavigateToCountryListCommand = Command.Async(NavigateToCountryListAsync);
            SaveCountryAndNavigateToIntroductivePageCommand = Command.Async(ActivateCountryAndNavigateToIntroductivePageAsync);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The second await runs only after activation has completed, so the introductive page is
        /// reached after the country's module has been activated.
        /// </summary>
        private async Task ActivateCountryAndNavigateToIntroductivePageAsync()
        {
            await _countryModuleActivator.ActivateModuleForCountryAsync(Country);
            await NavigateToIntroductivePageAsync();
        }

        private Task NavigateToCountryListAsync()
        {
            // ReplaceRoot makes CountrySelectionViewModel navigate to the introductive page after
            // a pick instead of dismissing a modal. It matches the RootReplace link from this node
            // to the selector in the module's graph.
            var parameter = new CountrySelectionViewModel.Parameter
            {
                Behavior = CountrySelectionViewModel.SelectionBehavior.ReplaceRoot
            };
            _eventTracker.Click("Modify", "Root", "CountrySelection");
            return
                _navigationService.NavigateToAsync(NavigationKey,
                                                   "CountrySelection",
                                                   parameter);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Reset first so that a country from an earlier start does not survive a start that
            // supplies no parameter.
            Country = default;
            if (ParameterReader != null)
            {
                var parameter = await ParameterReader.ReadAsync<CountryParameter>();
                if (parameter != null)
                {
                    Country = parameter.Country;
                }
            }
            // A parameter whose country equals default counts as not detected, and preferences are
            // left untouched in that case.
            if (Country != default)
            {
                IsCountryDetected = true;
                // Stored before the user confirms, so the preference already holds this country if
                // they open the list instead. CountrySelectionViewModel reads it back to mark that
                // country and sort it first.
                _countryService.SetInPreferences(Country);
            }
            else
            {
                IsCountryDetected = false;
            }
            _eventTracker.Display("Root");
        }

        private Task NavigateToIntroductivePageAsync()
        {
            _eventTracker.Click("Confirm", "Root", "IntroductivePage");
            return
                _navigationService.NavigateToAsync(NavigationKey,
                                                   "IntroductivePage");
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Country is cleared after the base cleanup. IsCountryDetected is left as is until the
            // next StartAsync sets it again.
            Country = default;
        }

        #endregion
    }
}
