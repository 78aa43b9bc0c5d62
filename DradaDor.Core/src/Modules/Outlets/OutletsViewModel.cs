using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.OpenUrlPage;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Outlets;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Outlets
{
    public class OutletsViewModel : OpenUrlPageViewModel
    {
        public OutletsViewModel(ICardsService cardsService, ITaskManagerFactory taskManagerFactory, ICountryFeaturesConfigurationProvider countryConfigurationProvider, IOutletsBrowserAuthenticationStrategyFactory outletsBrowserAuthenticationStrategyFactory, ICacheUpdateService cacheUpdateService, IEventTracker eventTracker, IScaManager scaManager)
            : base(cardsService, taskManagerFactory, countryConfigurationProvider, outletsBrowserAuthenticationStrategyFactory, cacheUpdateService, eventTracker, scaManager)
        {
            _eventPage = "OutletsPage";
        }

        protected override void GetUrlFromConfig(CountryFeaturesConfiguration features)
        {
            Url = features?.Outlets?.Content ?? string.Empty;
        }
    }
}
