/*
 * Decides, from the country features configuration, which card materialization strategy to hand
 * out and whether a given materialization flow is configured. Both methods fetch the same
 * configuration and walk its Cards.MaterializationStrategy.MaterializationFlows list. Any missing
 * link in that chain counts as having no flows. GetAsync turns a configured flow into a strategy
 * object, while IsFlowValidAsync only reports that the flow is present. The two can therefore
 * disagree: a configured None flow is valid yet yields no strategy.
 */
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models.Enums;
using DradaDor.Core.Modules.CardSettings.Materialization.Strategies;
using DradaDor.Base.Services.Configuration;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using System.Threading;

namespace DradaDor.Core.Modules.CardSettings.Materialization.Factory
{
    public class MaterializationFactory : IMaterializationFactory
    {
        private readonly ICountryFeaturesConfigurationProvider _configurationProvider;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        public MaterializationFactory(ICountryFeaturesConfigurationProvider configurationProvider,
                                          INavigationService navigationService,
                                          IEventTracker eventTracker)
        {
            _configurationProvider = configurationProvider;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
        }

        public async Task<IMaterializationStrategy?> GetAsync(MaterializationStrategyType Type, CancellationToken cancellationToken)
        {
            // The null-conditional chain turns a missing configuration, Cards section or
            // MaterializationStrategy section into null, and the method then reports no strategy.
            var materializationFlows = (await _configurationProvider.GetFeaturesConfigurationAsync(cancellationToken,true))?.Cards?.MaterializationStrategy?.MaterializationFlows;
            if (materializationFlows == null)
            {
                return null;
            }

            foreach (var flow in materializationFlows)
            {
                if (flow.Type == Type)
                {
                    // Only the first flow whose type matches is looked at, and only UnderSite
                    // produces a strategy. A new WebViewMaterializationStrategy is built on every
                    // call and shares this factory's navigation service and event tracker.
                    switch (Type)
                    {
                        case MaterializationStrategyType.None:
                            return null;
                        case MaterializationStrategyType.UnderSite:
                            return new WebViewMaterializationStrategy(_navigationService, _eventTracker);
                        default:
                            return null;
                    }
                }
            }
            return null;
        }

        public async Task<bool> IsFlowValidAsync(MaterializationStrategyType type, CancellationToken cancellationToken)
        {
            var materializationFlows = (await _configurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true))?.Cards?.MaterializationStrategy?.MaterializationFlows;
            if (materializationFlows == null)
            {
                return false;
            }

            foreach (var flow in materializationFlows)
            {
                // Returns true on the first flow with the requested type, whether or not GetAsync
                // can build a strategy for that type.
                if (flow.Type == type)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
