/*
 * Registers the deep-linking view models with the container and wires their pages into the
 * navigation graph. RegisterViewModels registers the ongoing-process view model with
 * RegisterScope, and the response, inbox checker and password view models with
 * RegisterScopeIfNeeded. UpdateNavigationGraph looks up the IntroductivePage and CountryProvider
 * nodes and creates or reuses the Core nodes for the flow's pages. It then adds one-way links from
 * each page to the pages it may navigate to. The node names are the same keys the view models use,
 * such as "DeepLinkingResponse" and "InboxChecker".
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.ForgotPassword;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.DeepLinking
{
    public class OngoingProcessDeepLinkingModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<OngoingProcessDeepLinkingViewModel>();
            container.RegisterScopeIfNeeded<DeepLinkingResponseViewModel>();
            container.RegisterScopeIfNeeded<InboxCheckerViewModel>();
            container.RegisterScopeIfNeeded<ChoosePasswordViewModel>();
            container.RegisterScopeIfNeeded<RequestResetPasswordViewModel>();
        }

        /// <summary>
        /// Each link runs one way, from its first node to its second, so going back to a page needs
        /// a link of its own. Links into IntroductivePage use InsertAfterRoot, except the one from
        /// ChoosePassword; that link and every other link here use UserAction.
        /// </summary>
        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            // These two nodes are fetched with GetNavigationNode rather than
            // CreateOrGetNavigationNode. In this method they appear only as link targets.
            var introductivePageNavigationNode = navigationService.GetNavigationNode("IntroductivePage");

            var countryProviderNavigationNode = navigationService.GetNavigationNode("CountryProvider");

            var ongoingDeepLinkingNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "OngoingProcessDeepLinking");

            navigationService.AddOneWayLink(
                ongoingDeepLinkingNavigationNode,
                introductivePageNavigationNode,
                NavigationLink.InsertAfterRoot);

            navigationService.AddOneWayLink(
                ongoingDeepLinkingNavigationNode,
                countryProviderNavigationNode,
                NavigationLink.UserAction);

            // The response page can go back to the ongoing page and on to the country provider,
            // inbox checker and reset-request pages. Its country provider link backs the
            // NavigateToAsync call in DeepLinkingResponseViewModel.
            var deepLinkingResultNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "DeepLinkingResponse");
            navigationService.AddOneWayLink(
                ongoingDeepLinkingNavigationNode,
                deepLinkingResultNavigationNode,
                NavigationLink.UserAction);

            navigationService.AddOneWayLink(
                deepLinkingResultNavigationNode,
                introductivePageNavigationNode,
                NavigationLink.InsertAfterRoot);

            navigationService.AddOneWayLink(
                deepLinkingResultNavigationNode,
                ongoingDeepLinkingNavigationNode,
                NavigationLink.UserAction);

            navigationService.AddOneWayLink(
                deepLinkingResultNavigationNode,
                countryProviderNavigationNode,
                NavigationLink.UserAction);

            // InboxChecker links to the country provider page used by its close command, and to
            // the ongoing and introductive pages.
            var inboxCheckerNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "InboxChecker");
            navigationService.AddOneWayLink(
                deepLinkingResultNavigationNode,
                inboxCheckerNavigationNode,
                NavigationLink.UserAction);

            navigationService.AddOneWayLink(
                inboxCheckerNavigationNode,
                introductivePageNavigationNode,
                NavigationLink.InsertAfterRoot);

            navigationService.AddOneWayLink(
                inboxCheckerNavigationNode,
                ongoingDeepLinkingNavigationNode,
                NavigationLink.UserAction);

            navigationService.AddOneWayLink(
                inboxCheckerNavigationNode,
                countryProviderNavigationNode,
                NavigationLink.UserAction);

            // Together with the earlier links, the ongoing page leads outward to the introductive
            // page, country provider, response page, card list, home page and choose-password
            // page.
            var homePageNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "HomePage");
            var cardsListNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "CardsList");
            navigationService.AddOneWayLink(
                ongoingDeepLinkingNavigationNode,
                cardsListNavigationNode,
                NavigationLink.UserAction);

            navigationService.AddOneWayLink(
                ongoingDeepLinkingNavigationNode,
                homePageNavigationNode,
                NavigationLink.UserAction);

            // RequestResetPassword leads into InboxChecker and can itself be reached from the
            // response page.
            var requestResetPasswordNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "RequestResetPassword");
            navigationService.AddOneWayLink(
                requestResetPasswordNavigationNode,
                inboxCheckerNavigationNode,
                NavigationLink.UserAction);

            navigationService.AddOneWayLink(
                requestResetPasswordNavigationNode,
                introductivePageNavigationNode,
                NavigationLink.InsertAfterRoot);

            navigationService.AddOneWayLink(
                requestResetPasswordNavigationNode,
                countryProviderNavigationNode,
                NavigationLink.UserAction);

            navigationService.AddOneWayLink(
                deepLinkingResultNavigationNode,
                requestResetPasswordNavigationNode,
                NavigationLink.UserAction);

            // ChoosePassword is entered from the ongoing page and can move on to the response
            // page, the introductive page or the country provider.
            var choosePasswordNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "ChoosePassword");
            navigationService.AddOneWayLink(
                ongoingDeepLinkingNavigationNode,
                choosePasswordNavigationNode,
                NavigationLink.UserAction);

            navigationService.AddOneWayLink(
                choosePasswordNavigationNode,
                deepLinkingResultNavigationNode,
                NavigationLink.UserAction);

            navigationService.AddOneWayLink(
                choosePasswordNavigationNode,
                introductivePageNavigationNode,
                NavigationLink.UserAction);

            navigationService.AddOneWayLink(
                choosePasswordNavigationNode,
                countryProviderNavigationNode,
                NavigationLink.UserAction);
        }
    }
}
