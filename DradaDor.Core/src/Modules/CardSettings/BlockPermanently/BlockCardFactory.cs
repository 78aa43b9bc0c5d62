/*
 * Chooses the permanent block strategy for a card. It loads the country features configuration,
 * asks the block reason factory for the card's reason strategy, and switches on the configured
 * block strategy type. The matching strategy is built with the shared navigation service and event
 * tracker, plus either the configuration or the reason strategy, depending on what that strategy's
 * constructor takes.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class BlockCardFactory : IBlockCardFactory
    {
        private readonly ICountryFeaturesConfigurationProvider _configurationProvider;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IBlockReasonFactory _blockReasonFactory;

        public BlockCardFactory(ICountryFeaturesConfigurationProvider configurationProvider, 
            INavigationService navigationService, IEventTracker eventTracker, IBlockReasonFactory blockReasonFactory)
        {
            _configurationProvider = configurationProvider;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _blockReasonFactory = blockReasonFactory;
        }

        /// <summary>
        /// The configuration and reason strategy are awaited one after the other, and the reason
        /// strategy is fetched for every type even though only one case uses it.
        /// ConfigureAwait(false) means the strategy may be created off the caller's context.
        /// </summary>
        public async Task<IBlockCardStrategy> GetAsync(string cardReference, CancellationToken cancellationToken)
        {
            var featureConfiguration = await _configurationProvider
                .GetFeaturesConfigurationAsync(cancellationToken)
                .ConfigureAwait(false);

            var blockReasonStrategy = await _blockReasonFactory.GetAsync(cardReference, cancellationToken)
                .ConfigureAwait(false);

            // A null configuration, a missing Cards or BlockStrategy section, or an unlisted type
            // all reach default, so callers must handle a null strategy.
            switch (featureConfiguration?.Cards?.BlockStrategy?.Type)
            {
                case CardsBlockType.ClickToCall:
                    return new BlockCardClickToCallStrategy(_navigationService, featureConfiguration, _eventTracker);

                case CardsBlockType.AppFlow:
                    return new BlockCardAppFlowStrategy(_navigationService, featureConfiguration, _eventTracker);
                
                case CardsBlockType.CombinedFlow:
                    return new BlockCardCombinedFlowStrategy(_navigationService, _eventTracker);
                
                case CardsBlockType.CombinedFlowWithFee:
                    return new BlockCardCombinedFlowWithFeeStrategy(_navigationService, featureConfiguration, _eventTracker);
                
                // This is the only case that consumes blockReasonStrategy.
                case CardsBlockType.CombinedWithMaterialization: 
                    return new BlockCardCombinedWithMaterializationStrategy(_navigationService, _eventTracker, blockReasonStrategy);

                case CardsBlockType.MultiwalletFlow:
                    return new BlockCardMultiwalletStrategy(_navigationService, featureConfiguration, _eventTracker);
                
                default:
                    return null;
            }
        }
    }
}
