/*
 * Specializes OpenUrlPageViewModel for the benefits page. It hands every dependency, including the
 * benefits browser authentication strategy factory, to the base class. It also sets its own page
 * name and takes its URL from the country features configuration.
 */
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.OpenUrlPage;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.VeltalixBenefits;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.VeltalixBenefits
{
    public class VeltalixBenefitsViewModel : OpenUrlPageViewModel
    {
        public VeltalixBenefitsViewModel(
            ICardsService cardsService,
            ITaskManagerFactory taskManagerFactory,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            IVeltalixBenefitsBrowserAuthenticationStrategyFactory veltalixBenefitsBrowserAuthenticationStrategyFactory,
            ICacheUpdateService cacheUpdateService,
            IEventTracker eventTracker,
            IScaManager scaManager) : base(cardsService, taskManagerFactory, countryConfigurationProvider, veltalixBenefitsBrowserAuthenticationStrategyFactory, cacheUpdateService, eventTracker, scaManager)
        {
            // Replaces the base class's _eventPage value with this page's name.
            _eventPage = "BenefitsPage";
        }

        protected override void GetUrlFromConfig(CountryFeaturesConfiguration features)
        {
            // A null configuration, VeltalixBenefits section or Content value leaves Url as an
            // empty string rather than null.
            Url = features?.VeltalixBenefits?.Content ?? string.Empty;
        }
    }
}
