/*
 * Adds the main page's view model to the container and links its entry and exit routes into the
 * navigation graph. The Start and IntroductivePage nodes are looked up by name alone, while the
 * Core nodes are created on first use and fetched afterwards. Both entry nodes open HomePage and
 * CardsList as modals, through the same "MainPage" presenter, with a tab parameter choosing the
 * tab shown. From those two tabs the user can reach the feedback and tutorial screens, and from
 * both tabs and the tabs node the pending request list.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Helpers;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.MainPage
{
    public class MainPageModule : ModuleBase
    {
        /// <summary>
        /// Registers the page view model with the container's scope registration rather than
        /// creating it here.
        /// </summary>
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<MainPageViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService,
            CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            // Unlike the Core nodes below, these two take a single name and are looked up, not
            // created, so this module links into nodes defined elsewhere.
            var startNode = navigationService.GetNavigationNode("Start");
            var mainPageNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "HomePage");
            var cardsNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "CardsList");
            var introductoryPageNode = navigationService.GetNavigationNode("IntroductivePage");

            var rateAndFeedbackNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "RateAndFeedback");
            var tutorialNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "Tutorial");
            var pendingRequestListNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "PendingRequestList");

            // The tabs node is used only as a source for the pending request list link at the end.
            var tabsNode = navigationService.CreateOrGetNavigationNode("Core", "MainPage");

            // The HomePage and CardsList links share the presenter key "MainPage" and differ only
            // in the MainPageTab value, so each entry lands on its own tab of one presenter.
            navigationService.AddOneWayLink(startNode, mainPageNavigationNode, NavigationLink.PushModal,
                new TabPresenterNodeParameter(MainPageTab.HomePage),
                "MainPage".ToPresenterKey());
            navigationService.AddOneWayLink(introductoryPageNode, mainPageNavigationNode, NavigationLink.PushModal,
                new TabPresenterNodeParameter(MainPageTab.HomePage),
                "MainPage".ToPresenterKey());

            navigationService.AddOneWayLink(startNode, cardsNavigationNode, NavigationLink.PushModal,
                new TabPresenterNodeParameter(MainPageTab.Cards),
                "MainPage".ToPresenterKey());
            navigationService.AddOneWayLink(introductoryPageNode, cardsNavigationNode, NavigationLink.PushModal,
                new TabPresenterNodeParameter(MainPageTab.Cards),
                "MainPage".ToPresenterKey());

            // These links pass no link type, so they use the service's default.
            navigationService.AddOneWayLink(cardsNavigationNode, rateAndFeedbackNavigationNode);
            navigationService.AddOneWayLink(mainPageNavigationNode, rateAndFeedbackNavigationNode);
            navigationService.AddOneWayLink(cardsNavigationNode, tutorialNavigationNode);
            navigationService.AddOneWayLink(mainPageNavigationNode, tutorialNavigationNode);  
            
            // PushChildModal opens the pending request list as a child modal over whichever tab or
            // tabs node it was opened from.
            navigationService.AddOneWayLink(mainPageNavigationNode, pendingRequestListNavigationNode, NavigationLink.PushChildModal);
            navigationService.AddOneWayLink(cardsNavigationNode, pendingRequestListNavigationNode, NavigationLink.PushChildModal);
            navigationService.AddOneWayLink(tabsNode, pendingRequestListNavigationNode, NavigationLink.PushChildModal);
        }
    }
}
