/*
 * Registers the home screen's view models with the container and adds the home-related pages and
 * their links to the navigation graph. RegisterViewModels scopes every view model except
 * SingleCardContentViewModel, which is transient. UpdateNavigationGraph first looks up nodes that
 * other modules may provide, stops if HomePage is absent, and then creates its own nodes. It links
 * optional nodes only when they are non-null.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Home.Banners;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Home
{
    public class HomeModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            // A null container is ignored silently, so nothing is registered.
            if (container == null)
            {
                return;
            }

            container.RegisterScope<HomePageViewModel>();
            container.RegisterScope<NoCardContentViewModel>();
            container.RegisterScope<MultipleCardsContentViewModel>();
            // The only view model registered as transient; all the others here are scoped.
            container.RegisterTransient<SingleCardContentViewModel>();

            container.RegisterScope<PromotionalBannerDetailViewModel>();
            container.RegisterScope<PromotionalBannersListViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            // The base graph update runs first, before any home nodes are looked up.
            base.UpdateNavigationGraph(navigationService, countryFeaturesConfiguration);

            // These lookups may return null. CardSettings and PendingActivation are null-checked
            // before linking, and only HomePage is required.
            var homePageNavigationNode = navigationService.GetNavigationNode("HomePage");
            var cardSettingNavigationNode = navigationService.GetNavigationNode("CardSettings");
            var pendingActivationNavigationNode = navigationService.GetNavigationNode("PendingActivation");

            // Without HomePage, none of the home nodes are created or linked.
            if (homePageNavigationNode == null)
            {
                return;
            }

            // Nodes made with CreateAndAddNavigationNode are linked without null checks.
            // BalanceDetails, TransactionList and NotificationDetails come from
            // CreateOrGetNavigationNode and are checked before use.
            var noCardNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "HomeNoCard");
            var oneCardNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "HomeOneCard");
            var multiCardsNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "HomeMultiCards");

            var cardsDetailNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "HomeCardDetail");

            var promotionalBannerDetailNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "PromotionalBannerDetailPage");
            var promotionalBannerListNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "PromotionalBannersListPage");
            var balanceDetailsNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "BalanceDetails");

            // The no-card, one-card and multi-card variants are siblings at the same level as
            // HomePage.
            navigationService.AddOneWayLink(homePageNavigationNode, noCardNavigationNode, NavigationLink.SameHierarchyLevel);
            navigationService.AddOneWayLink(homePageNavigationNode, oneCardNavigationNode, NavigationLink.SameHierarchyLevel);
            navigationService.AddOneWayLink(homePageNavigationNode, multiCardsNavigationNode, NavigationLink.SameHierarchyLevel);

            // Card detail sits one level below both HomePage and the multi-card home.
            navigationService.AddOneWayLink(homePageNavigationNode, cardsDetailNavigationNode, NavigationLink.LowerHierarchyLevel);
            navigationService.AddOneWayLink(multiCardsNavigationNode, cardsDetailNavigationNode, NavigationLink.LowerHierarchyLevel);

            // The banner detail and list pages link both ways with the one-card and multi-card
            // homes, and with each other.
            navigationService.AddTwoWayLink(multiCardsNavigationNode, promotionalBannerDetailNavigationNode, NavigationLink.HigherHierarchyLevel);
            navigationService.AddTwoWayLink(oneCardNavigationNode, promotionalBannerDetailNavigationNode, NavigationLink.HigherHierarchyLevel);
            navigationService.AddTwoWayLink(oneCardNavigationNode, promotionalBannerListNavigationNode, NavigationLink.HigherHierarchyLevel);
            navigationService.AddTwoWayLink(multiCardsNavigationNode, promotionalBannerListNavigationNode, NavigationLink.HigherHierarchyLevel);
            navigationService.AddTwoWayLink(promotionalBannerListNavigationNode, promotionalBannerDetailNavigationNode, NavigationLink.HigherHierarchyLevel);

            var transactionListNode = navigationService.CreateOrGetNavigationNode("Core", "TransactionList");

            if (transactionListNode != null)
            {
                navigationService.AddOneWayLink(homePageNavigationNode, transactionListNode, NavigationLink.HigherHierarchyLevel);
            }

            if (cardSettingNavigationNode != null)
            {
                navigationService.AddOneWayLink(homePageNavigationNode, cardSettingNavigationNode, NavigationLink.HigherHierarchyLevel);
            }

            if (balanceDetailsNavigationNode != null)
            {
                navigationService.AddOneWayLink(homePageNavigationNode, balanceDetailsNavigationNode, NavigationLink.HigherHierarchyLevel);
            }

            if (pendingActivationNavigationNode != null)
            {
                // A context push from HomePage is paired with a context pop back to it.
                navigationService.AddOneWayLink(homePageNavigationNode, pendingActivationNavigationNode, NavigationLink.SameHierarchyLevelContextPush);
                navigationService.AddOneWayLink(pendingActivationNavigationNode, homePageNavigationNode, NavigationLink.SameHierarchyLevelContextPop);
            }

            var notificationDetailsNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "NotificationDetails");

            if (notificationDetailsNavigationNode is not null)
            {
                // Notification details links back up to HomePage, and HomePage reaches it with a
                // context push; no matching pop link is added here.
                navigationService.AddOneWayLink(notificationDetailsNavigationNode, homePageNavigationNode, NavigationLink.HigherHierarchyLevel);
                navigationService.AddOneWayLink(homePageNavigationNode, notificationDetailsNavigationNode, NavigationLink.SameHierarchyLevelContextPush);
            }
        }
    }
}
