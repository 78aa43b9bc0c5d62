/*
 * Shows the active countries as a sorted list that may be indexed, and applies the user's pick.
 * StartAsync works in order: it reads the stored country from preferences, builds the list (which
 * needs that country to mark and sort the selection), sets UseIndexes from the list size, then
 * reads the selection behavior. Picking a country logs out and clears both country configuration
 * providers, then activates the country's module. Only if activation succeeds does it store the
 * country and either navigate to the introductive page or dismiss the modal with a Result. Cancel
 * dismisses the modal without a result.
 */
using DradaDor.Base.Services.Countries;
using DradaDor.Base.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Commands;
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Localization;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CountrySelection
{
    public class CountrySelectionViewModel : ListViewModelBase
    {
        #region SelectionBehavior

        /// <summary>
        /// ReplaceRoot is the enum's default value. It applies when a parameter is missing, and
        /// Cleanup restores it.
        /// </summary>
        public enum SelectionBehavior
        {
            ReplaceRoot,
            Dismiss
        }

        public class Parameter
        {
            public SelectionBehavior Behavior { get; set; }
        }

        /// <summary>
        /// Handed back only on the Dismiss path of SelectCountryAsync.
        /// </summary>
        public class Result
        {
            public Country Country { get; set; }
        }

        #endregion

        #region Fields

        private readonly INavigationService _navigationService;
        private readonly ICountryModuleActivator _countryModuleActivator;
        private readonly ICountryService _countryService;
        private readonly IEventTracker _eventTracker;
        private readonly IGlobalConfigurationProvider _globalConfigurationProvider;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;
        private readonly ILogoutService _logoutService;
        /// <summary>
        /// Starts as ReplaceRoot, the zero value. If ParameterReader is null, StartAsync leaves
        /// this field unchanged.
        /// </summary>
        private SelectionBehavior _selectionBehavior;
        private List<CountryViewModel> _countries;
        private bool _useIndexes;
        /// <summary>
        /// Re-read from preferences on every start and compared with == against each active country
        /// to set IsSelected.
        /// </summary>
        private Country _selectedCountry;

        #endregion

        #region Properties

        private static string NavigationKey => "CountrySelection";
        public List<CountryViewModel> Countries
        {
            get => _countries;
            private set => Set(ref _countries, value);
        }
        public IAsyncCommand<Country> SelectCountryCommand { get; }
        public IAsyncCommand CancelAsyncCommand { get; }
        public bool UseIndexes
        {
            get => _useIndexes;
            private set => Set(ref _useIndexes, value);
        }

        /// <summary>
        /// Null while the list is not built yet and again after Cleanup.
        /// </summary>
        protected override int? CellsCount => _countries?.Count;

        #endregion

        #region Constructor

        public CountrySelectionViewModel(ITaskManagerFactory taskManagerFactory,
                                         ICacheUpdateService cacheUpdateService,
                                         INavigationService navigationService,
                                         IEventTracker eventTracker,
                                         ICountryModuleActivator countryModuleActivator,
                                         ICountryService countryService,
                                         IGlobalConfigurationProvider globalConfigurationProvider,
                                         ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                         ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
                                         ILogoutService logoutService,
                                         IScaManager scaManager) :
            base(taskManagerFactory,
                 cacheUpdateService,
                 scaManager)
        {
            _navigationService = navigationService;
            _countryModuleActivator = countryModuleActivator;
            _countryService = countryService;
            _eventTracker = eventTracker;
            _globalConfigurationProvider = globalConfigurationProvider;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
            _logoutService = logoutService;
            SelectCountryCommand = Command<Country>.Async(ExecuteSelectCountryAsync);
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
        }

        #endregion

        #region Commands

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Must run before SetCountriesAsync, because both the IsSelected flags and the sort
            // order depend on it.
            _selectedCountry = _countryService.GetCountryFromPreferences();
            await SetCountriesAsync(cancellationToken);
            // Must follow SetCountriesAsync, since it reads Countries.Count.
            await SetUseIndexesAsync(cancellationToken);
            if (ParameterReader != null)
            {
                var parameter = await ParameterReader.ReadAsync<Parameter>();
                // A null parameter makes the ?. yield null, so the behavior falls back to
                // ReplaceRoot.
                _selectionBehavior = parameter?.Behavior ?? SelectionBehavior.ReplaceRoot;
            }
            _eventTracker.Display("CountrySelection");
        }

        private async Task SetCountriesAsync(CancellationToken cancellationToken)
        {
            var countries = new List<CountryViewModel>();
            foreach (var country in await GetActiveCountriesAsync(cancellationToken))
            {
                countries.Add(new CountryViewModel(country) { IsSelected = _selectedCountry == country });
            }

            // Sorting comes first so the list order is final before indexes are attached. The
            // selected country sorts to the top regardless of its name.
            countries.Sort(SortCountries);
            foreach (var countryViewModel in countries)
            {
                // A country with no resource string has a null Name and gets no index.
                if (!string.IsNullOrEmpty(countryViewModel.Name))
                {
                    // The index is the first character of the localized name with RemoveDiacritics
                    // applied, so names whose first letters differ only by accents share an index.
                    var index = countryViewModel.Name[0].ToString().RemoveDiacritics();

                    countryViewModel.Index = index;
                }
            }
            Countries = countries;
        }

        private async Task SetUseIndexesAsync(CancellationToken cancellationToken)
        {
            int minCountriesNumberToShowIndexes = await _globalConfigurationProvider.GetMinCountriesNumberToShowIndexesAsync(cancellationToken);
            // For example, with a configured minimum of 10, a list of 12 active countries shows
            // indexes and a list of 9 does not.
            UseIndexes = Countries.Count >= minCountriesNumberToShowIndexes;
        }

        private Task<IEnumerable<Country>> GetActiveCountriesAsync(CancellationToken cancellationToken)
        {
            return _countryService.GetActiveCountriesAsync(cancellationToken);
        }

        /// <summary>
        /// The selected country always comes first. Two unselected countries are ordered by an
        /// ordinal comparison of their names after RemoveDiacritics, so the order follows character
        /// codes, with uppercase before lowercase, not culture rules.
        /// </summary>
        private static int SortCountries(CountryViewModel x, CountryViewModel y)
        {
            if (x.IsSelected && !y.IsSelected)
            {
                return -1;
            }
            else if (!x.IsSelected && y.IsSelected)
            {
                return 1;
            }
            return string.Compare(x.Name.RemoveDiacritics(),
                y.Name.RemoveDiacritics(),
                StringComparison.Ordinal);;
        }
        private Task ExecuteSelectCountryAsync(Country country)
        {
            // Runs the selection through the TaskManager, which supplies the cancellation token
            // passed on to logout and cleanup.
            return TaskManager.ExecuteWithCancellationToken(ct => SelectCountryAsync(country, ct));
        }

        private async Task SelectCountryAsync(Country country, CancellationToken cancellationToken)
        {
            try
            {
                // The increment sits inside the try, so the finally block balances it even when
                // logout, cleanup or activation throws.
                IncrementBusyCounter();
                // Logout and the cleanup of both providers happen before activation. If activation
                // then returns false, the previous session and configuration are already gone, but
                // preferences and navigation stay unchanged and the user remains on the list.
                await _logoutService.LogoutAsync(false, cancellationToken);
                await _countryFeaturesConfigurationProvider.CleanupAsync(cancellationToken);
                await _countryTechnicalConfigurationProvider.CleanupAsync(cancellationToken);

                _eventTracker.Click("SelectCountry",
                    "CountrySelection", "IntroductivePage",
                    new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Country", country.ToString()) });

                if (await _countryModuleActivator.ActivateModuleForCountryAsync(country))
                {
                    // Preferences are updated only after a successful activation, so the stored
                    // country always names an activated module.
                    _countryService.SetInPreferences(country);

                    switch (_selectionBehavior)
                    {
                        case SelectionBehavior.ReplaceRoot:
                            await _navigationService.NavigateToAsync(NavigationKey,
                                "IntroductivePage");
                            break;
                        case SelectionBehavior.Dismiss:
                            await _navigationService.DismissModalAsync(NavigationKey,
                                "IntroductivePage",
                                new Result { Country = country });
                            break;
                        default:
                            // Reached only if the field holds a value outside the two members,
                            // such as an integer cast to the enum.
                            throw new InvalidOperationException(string.Format("Unknown value {0} for type ${1}", _selectionBehavior, typeof(SelectionBehavior)));
                    }
                }
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click("Cancel", "CountrySelection", "IntroductivePage");
            // No Result is passed here, so the caller gets no country back.
            return _navigationService.DismissModalAsync(NavigationKey, "IntroductivePage");
        }

        #endregion

        #region ILifeCycleViewModel

        public override void Cleanup()
        {
            base.Cleanup();
            // Backing fields are written directly, which bypasses the property Set calls that the
            // other assignments go through.
            _useIndexes = false;
            if (_countries != null)
            {
                foreach (var country in _countries)
                {
                    // Each cell is cleaned up before the list is dropped.
                    country.Cleanup();
                }
                _countries = null;
            }
            _selectionBehavior = SelectionBehavior.ReplaceRoot;
        }

        #endregion
    }
}
