/*
 * Builds the ordered list of main page tabs from the persisted country features configuration and
 * keeps the currently selected tab. The first tab is Home when the home tab feature is available
 * and MyCards otherwise. Optional section tabs follow in a fixed order, and the last tab is
 * Profile or More, chosen by the same home-tab check. For example, with home available and only
 * deals enabled, the list is Home, Deals, Profile.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.TabsService
{
    public class TabsService : ITabsService
    {
        private readonly ICountryFeaturesConfigurationProvider _featuresConfigurationProvider;
        /// <summary>
        /// Because this field is static, the selected tab is shared by every TabsService instance
        /// and is not kept per instance.
        /// </summary>
        private static MainPageTab _currentMainPageTab;

        public TabsService(ICountryFeaturesConfigurationProvider featuresConfigurationProvider)
        {
            _featuresConfigurationProvider = featuresConfigurationProvider;
        }

        public MainPageTab CurrentMainPageTab { get => _currentMainPageTab; set => _currentMainPageTab = value; }

        public async Task<IList<MainPageTab>> GetMainTabsAsync(CancellationToken cancellationToken)
        {
            // The configuration is read from the Persisted source, so the tabs follow the stored
            // configuration.
            CountryFeaturesConfiguration countryFeaturesConfiguration = await _featuresConfigurationProvider
                .GetFeaturesConfigurationAsync(ConfigurationSource.Persisted, cancellationToken).ConfigureAwait(false);

            return GetAvailableTabs(countryFeaturesConfiguration);
        }

        private IList<MainPageTab> GetAvailableTabs(CountryFeaturesConfiguration countryFeaturesConfiguration)
        {
            // Capacity 4 is only the initial size; the list holds between two and seven tabs,
            // depending on how many sections are enabled.
            var availableTabs = new List<MainPageTab>(4)
            {
                GetDefaultMainTab(countryFeaturesConfiguration)
            };
            if (_featuresConfigurationProvider.IsMapsSectionAvailable(countryFeaturesConfiguration))
            {
                availableTabs.Add(MainPageTab.MyMap);
            }
            if (_featuresConfigurationProvider.IsDealsSectionAvailable(countryFeaturesConfiguration))
            {
                availableTabs.Add(MainPageTab.Deals);
            }
            if (_featuresConfigurationProvider.IsNewsSectionAvailable(countryFeaturesConfiguration))
            {
                availableTabs.Add(MainPageTab.News);
            }
            if (_featuresConfigurationProvider.IsOutletsSectionAvailable(countryFeaturesConfiguration))
            {
                availableTabs.Add(MainPageTab.Outlets);
            }
            if (_featuresConfigurationProvider.IsVeltalixBenefitsSectionAvailable(countryFeaturesConfiguration))
            {
                availableTabs.Add(MainPageTab.VeltalixBenefits);
            }
            // Home availability decides both ends of the list: Home is paired with Profile, and
            // MyCards is paired with More.
            if (_featuresConfigurationProvider.IsHomeTabAvailable(countryFeaturesConfiguration))
            {
                availableTabs.Add(MainPageTab.Profile);
            }
            else
            {
                availableTabs.Add(MainPageTab.More);
            }
            return availableTabs;
        }

        private MainPageTab GetDefaultMainTab(CountryFeaturesConfiguration countryFeaturesConfiguration)
        {
            return _featuresConfigurationProvider.IsHomeTabAvailable(countryFeaturesConfiguration) ?
                MainPageTab.Home :
                MainPageTab.MyCards;
        }
    }
}
