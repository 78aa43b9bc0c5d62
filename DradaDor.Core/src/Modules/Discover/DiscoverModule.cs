/*
 * Registers the Discover screen's view models and a set of keyed filter strategies in the
 * container, and links the Affiliates navigation node into the graph. Most view models are scoped,
 * while SliderComponentViewModel is transient. IFilterStrategy is registered once per
 * FilterStrategy key. A transient factory then picks among those keys using the FilterStrategy
 * value from the country's maps configuration. UpdateNavigationGraph creates a fresh Affiliates
 * node and then adds every link that touches it, so those links are built after the node exists.
 */
using DradaDor.Core.Modules.Discover.HeaderAndSearch;
using System;

namespace DradaDor.Core.Modules.Discover
{
    using DradaDor.Base.Bootstrap;
    using DradaDor.Base.Helpers;
    using DradaDor.Base.Modules;
    using DradaDor.Base.Services.Configuration.State;
    using DradaDor.Base.Services.Core.Affiliates;
    using DradaDor.Base.ViewServices.Navigation;
    using Edps;
    using Localization;
    using Models.Configuration;
    using Models.Enums;
    using Models.Enums.Affiliates;
    using Slider;
    using Services.Affiliates.AffiliatesFilterStrategy;
    using AffiliatePreview;
    using DiscoverViewState;
    using MessageBanner;
    using ServiceFiltering;
    using System.Threading;
    using System.Threading.Tasks;
    using Affiliates;
    using Categories;

    public class DiscoverModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<DiscoverViewModel>();
            container.RegisterScope<CategoriesComponentViewModel>();
            container.RegisterScope<AffiliatesComponentViewModel>();
            container.RegisterScope<DiscoverViewStateComponentViewModel>();
            container.RegisterScope<MessageBannerComponentViewModel>();
            container.RegisterScope<AffiliatePreviewComponentViewModel>();
            container.RegisterTransient<SliderComponentViewModel>();
            container.RegisterScope<HeaderAndSearchComponentViewModel>();
            container.RegisterScope<DeliveryPlatformsViewModel>();
            container.RegisterScope<ServiceFilteringComponentViewModel>();
            // AllOption and AllCardsOption both map to AllOptionFilterStrategy. Each also passes a
            // tuple naming a second IFilterStrategy key, and that tuple's use is left to the
            // container.
            container.RegisterScope<IFilterStrategy, AllOptionFilterStrategy>(FilterStrategy.AllOption, (typeof(IFilterStrategy), FilterStrategy.All));
            container.RegisterScope<IFilterStrategy, AllOptionFilterStrategy>(FilterStrategy.AllCardsOption, (typeof(IFilterStrategy), FilterStrategy.AllCards));
            // The two WithMap keys both map to WithOutletMapFilterStrategy, each with its own
            // paired key.
            container.RegisterScope<IFilterStrategy, WithOutletMapFilterStrategy>(FilterStrategy.AllOptionWithMap, (typeof(IFilterStrategy), FilterStrategy.AllCards));
            container.RegisterScope<IFilterStrategy, WithOutletMapFilterStrategy>(FilterStrategy.AllCardsOptionWithMap, (typeof(IFilterStrategy), FilterStrategy.AllCardsOption));
            container.RegisterScope<IFilterStrategy, CardsLoopsFilterStrategy>(FilterStrategy.All);
            container.RegisterScope<IFilterStrategy, LoopsFilterStrategy>(FilterStrategy.AllCards);
            container.RegisterScope<IFilterStrategy, CardsFilterStrategy>(FilterStrategy.Cards);
            // Custom and None share NoFilterStrategy, so either setting gives the same behaviour.
            container.RegisterScope<IFilterStrategy, NoFilterStrategy>(FilterStrategy.Custom);
            container.RegisterScope<IFilterStrategy, NoFilterStrategy>(FilterStrategy.None);
            // Here IFilterStrategy is resolved by calling GetFilterStrategyKeyAsync with the
            // configuration provider. A fresh instance is produced on each resolution.
            container.RegisterTransientFactory<IFilterStrategy, ICountryFeaturesConfigurationProvider>(GetFilterStrategyKeyAsync);
        }

        /// <summary>
        /// Loads the country features configuration and returns Maps.FilterStrategy as an object
        /// key. ConfigureAwait(false) lets the continuation run without the caller's context.
        /// </summary>
        private async Task<object> GetFilterStrategyKeyAsync(ICountryFeaturesConfigurationProvider provider, CancellationToken ct)
        {
            var features = await provider.GetFeaturesConfigurationAsync(ct, true).ConfigureAwait(false);
            return features.Maps.FilterStrategy;
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            NavigationNode homePageNode = navigationService.CreateOrGetNavigationNode("Core", "HomePage");
            NavigationNode cardsListNode = navigationService.CreateOrGetNavigationNode("Core", "CardsList");
            // Unlike its neighbours, this node is created and added rather than fetched. That is
            // why every link to or from it is added later in this method.
            NavigationNode affiliatesBackNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "Affiliates");

            // Going back from Affiliates pushes the CardsList node with the CardsList tab
            // selected.
            navigationService.AddOneWayLink(affiliatesBackNavigationNode, cardsListNode, NavigationLink.Push, new TabPresenterNodeParameter(MainPageTab.CardsList));
            // A second back link from Affiliates goes to the home page and selects the Discover
            // tab.
            navigationService.AddOneWayLink(affiliatesBackNavigationNode, homePageNode, NavigationLink.Push, new TabPresenterNodeParameter(MainPageTab.Discover));

            // The welcome page's "Where to use my card" brings the main page up on Discover as the
            // root (linked here, as recreating the Affiliates node drops the links made to it before).
            NavigationNode introductivePageNode = navigationService.CreateOrGetNavigationNode("Core", "IntroductivePage");
            navigationService.AddOneWayLink(introductivePageNode, affiliatesBackNavigationNode, NavigationLink.RootTab, new TabPresenterNodeParameter(MainPageTab.Discover), "MainPage".ToPresenterKey("Core"));
        }
    }
}
