/*
 * Backs a modal list in which the user picks a country, shown either by name or by name with
 * prefix. StartAsync first reads the navigation parameter (preselected country, display option and
 * source page) and only then builds the sorted CountryViewModel list from the country service,
 * because each item's selection flag and display option come from those fields. The filter command
 * narrows Countries into FilteredCountries by matching the start of each item's display text.
 * Selecting or closing records a click event and dismisses the modal, passing the current
 * selection as its result.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Base.Commands;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.CountrySelection;
using DradaDor.Core.Modules.UserData;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class CountryPrefixSelectionViewModel : ListViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly ICountryService _countryService;
        private readonly IEventTracker _eventTracker;

        private List<CountryViewModel> _countries;
        private List<CountryViewModel> _filteredCountries;
        private Country _selectedCountry;
        /// <summary>
        /// Chooses the text used for display, filtering, sorting and the section index; any value
        /// other than Name or Prefix makes GetInfoToDisplay return null.
        /// </summary>
        private CountryDisplayOption _displayOption;
        private string _sourcePage;

        private static string NavigationKey => "CountryPrefixSelection";

        /// <summary>
        /// Counts the full list, not the filtered one, and is null until SetCountriesAsync has run.
        /// </summary>
        protected override int? CellsCount => _countries?.Count;

        #region Properties

        public IAsyncCommand CloseCommand { get; }

        public IAsyncCommand<Country> SelectCountryCommand { get; }

        public IAsyncCommand<string> FilterCountriesCommand { get; }

        public List<CountryViewModel> FilteredCountries
        {
            get => _filteredCountries;
            private set => Set(ref _filteredCountries, value);
        }

        public List<CountryViewModel> Countries
        {
            get => _countries;
            private set => Set(ref _countries, value);
        }
        #endregion

        #region Execute Commands

        public CountryPrefixSelectionViewModel(ITaskManagerFactory taskManagerFactory,
                                               ICacheUpdateService cacheUpdateService,
                                               IScaManager scaManager,
                                               INavigationService navigationService,
                                               ICountryService countryService,
                                               IEventTracker eventTracker)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _countryService = countryService;
            _eventTracker = eventTracker;
            CloseCommand = Command.Async(ExecuteCloseCommandAsync);
            SelectCountryCommand = Command<Country>.Async(ExecuteSelectCountryAsync);
            FilterCountriesCommand = Command<string>.Async(ExecuteFilterCountriesAsync);
        }

        private Task ExecuteFilterCountriesAsync(string inputText)
        {
            if(!string.IsNullOrWhiteSpace(inputText))
            {
                // The item's display text has diacritics removed and is lowercased, while the
                // input is only lowercased; e.g. with the Name option, "Fr" becomes "fr", which
                // matches "France" because "france" starts with "fr". Items with no display text
                // become an empty string and only match through this prefix test.
                FilteredCountries = Countries.FindAll(country =>
                    (GetInfoToDisplay(country) ?? string.Empty).RemoveDiacritics().ToLower().StartsWith(inputText.ToLower()));
            }

            // A blank or whitespace input leaves FilteredCountries as it was.
            return Task.CompletedTask;
        }

        private Task<bool> ExecuteCloseCommandAsync()
        {
            _eventTracker.Click("CountryPrefixCloseClicked", NavigationKey, _sourcePage);
            // _selectedCountry still holds the country passed in by the caller, or its reset or
            // default value, so closing hands back the earlier choice unchanged.
            return _navigationService.DismissModalAsync(NavigationKey, _sourcePage, _selectedCountry);
        }

        private async Task ExecuteSelectCountryAsync(Country country)
        {
            // The event name is the country's ToString() text, so each country is tracked under
            // its own name.
            _eventTracker.Click(country.ToString(), NavigationKey, _sourcePage);
            _selectedCountry = country;
            await _navigationService.DismissModalAsync(NavigationKey, _sourcePage, _selectedCountry);
        }

        #endregion

        #region Methods

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // The parameter must be read before the list is built, since SetCountriesAsync reads
            // _selectedCountry and _displayOption.
            await ReadParameterAsync();
            SetCountriesAsync();
        }

        private async Task ReadParameterAsync()
        {
            if(ParameterReader == null)
            {
                return;
            }

            var parameter = await ParameterReader.ReadAsync<CountryAndPrefixParameter>();

            if(parameter != null)
            {
                Country country = parameter.Country;
                // Country.Unknown is not stored, so _selectedCountry keeps its current value and
                // no item is marked as selected.
                if(country != Country.Unknown)
                {
                    _selectedCountry = country;
                }
                _displayOption = parameter.DisplayOption;
                _sourcePage = parameter.SourcePage;
            }
        }

        private void SetCountriesAsync()
        {
            var countries = new List<CountryViewModel>();

            foreach(Country country in _countryService.GetAllCountries())
            {
                // At most one item matches _selectedCountry and is flagged as selected; every item
                // gets the same display option.
                countries.Add(new CountryViewModel(country)
                {
                    IsSelected = _selectedCountry == country,
                    DisplayOption = _displayOption
                });
            }

            // The selected country moves to the top and the rest follow in display-text order. For
            // example, if Spain was preselected it comes first, then the others from A onward.
            countries.Sort(SortCountries);

            foreach(var countryViewModel in countries)
            {
                string info = GetInfoToDisplay(countryViewModel);

                if(!string.IsNullOrWhiteSpace(info))
                {
                    // The first character of the display text, with diacritics removed, becomes
                    // the item's section index; items with blank text get no index.
                    string index = info[0].ToString().RemoveDiacritics();
                    countryViewModel.Index = index;
                }
            }

            Countries = countries;
        }

        private string GetInfoToDisplay(CountryViewModel countryViewModel)
        {
            switch(_displayOption)
            {
                case CountryDisplayOption.Name: return countryViewModel.Name;
                case CountryDisplayOption.Prefix: return countryViewModel.NameWithPrefix;
                default: return null;
            }
        }

        private int SortCountries(CountryViewModel firstCountry, CountryViewModel secondCountry)
        {
            if(firstCountry.IsSelected && !secondCountry.IsSelected)
            {
                return -1;
            }
            // Two unselected or two selected items fall through to an ordinal compare of their
            // diacritic-free display texts, so character codes decide the order and all uppercase
            // letters come before lowercase ones.
            return !firstCountry.IsSelected && secondCountry.IsSelected
                ? 1
                : string.Compare(GetInfoToDisplay(firstCountry).RemoveDiacritics(),
                    GetInfoToDisplay(secondCountry).RemoveDiacritics(),
                    System.StringComparison.Ordinal);
        }

        #endregion

        public override void Cleanup()
        {
            // Clear empties the same list instance that a binding may still hold, and then the
            // field is dropped.
            _countries?.Clear();
            _countries = null;

            _filteredCountries?.Clear();
            _filteredCountries = null;

            // The selection goes back to Country.Unknown, so the next parameter read starts
            // without a stale choice unless a real country is passed.
            _selectedCountry = Country.Unknown;
            base.Cleanup();
        }
    }
}
