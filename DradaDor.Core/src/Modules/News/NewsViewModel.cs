/*
 * Reuses the URL-page view model for news: it forwards all services to the base unchanged, names
 * the page used for tracked events, and takes its URL from the country configuration's news
 * content.
 */
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.OpenUrlPage;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.News;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.News
{
    public class NewsViewModel : OpenUrlPageViewModel
    {
        #region Constructors
        public NewsViewModel(ICardsService cardsService, 
                             ITaskManagerFactory taskManagerFactory,
                             ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                             INewsBrowserAuthenticationStrategyFactory newsBrowserAuthenticationStrategyFactory,
                             ICacheUpdateService cacheUpdateService,
                             IEventTracker eventTracker,
                             IScaManager scaManager) 
                             : base(cardsService, taskManagerFactory, countryConfigurationProvider, newsBrowserAuthenticationStrategyFactory, cacheUpdateService, eventTracker, scaManager)
        {
            // Assigned after the base constructor has finished, so any use of it inside that
            // constructor would not see this value.
            _eventPage = "NewsPage";
        }
        #endregion

        #region Override Methods
        protected override void GetUrlFromConfig(CountryFeaturesConfiguration features)
        {
            // Falls back to an empty string when the configuration, its News section or the
            // content is null, so this override never sets Url to null.
            Url = features?.News?.Content ?? string.Empty;
        }
        #endregion
    }
}
