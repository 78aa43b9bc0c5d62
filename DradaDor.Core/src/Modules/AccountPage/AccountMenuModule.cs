/*
 * Registers the account menu's view models with the container and wires the AccountMenu node into
 * the navigation graph. That node links to rate-and-feedback, tutorial, user profile, contact form
 * and the introductive page. Every node except the introductive page is created or fetched under
 * the "Core" key. Only rate-and-feedback and tutorial get an explicit Back link to the menu here.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.AccountPage
{
    public class AccountMenuModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<AccountMenuViewModel>();

            container.RegisterScope<RateAndFeedbackViewModel>();

            container.RegisterScope<TutorialViewModel>();

            container.RegisterScope<UserProfileViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            var accountMenuNode = navigationService.CreateOrGetNavigationNode("Core", "AccountMenu");

            var rateAndFeedbackNode = navigationService.CreateOrGetNavigationNode("Core", "RateAndFeedback");
            // Rate and feedback opens modally, and the next line adds the Back link that returns
            // to the menu.
            navigationService.AddOneWayLink(accountMenuNode, rateAndFeedbackNode, NavigationLink.Modal);
            navigationService.AddOneWayLink(rateAndFeedbackNode, accountMenuNode, NavigationLink.Back);

            var userProfileNode = navigationService.CreateOrGetNavigationNode("Core", "UserProfile");
            // User profile is presented from the menu, with no Back link added here.
            navigationService.AddOneWayLink(accountMenuNode, userProfileNode, NavigationLink.Present);

            var tutorialNode = navigationService.CreateOrGetNavigationNode("Core", "Tutorial");
            // Tutorial mirrors rate and feedback: a Back link to the menu plus a Modal link from
            // it, added in the reverse order.
            navigationService.AddOneWayLink(tutorialNode, accountMenuNode, NavigationLink.Back);
            navigationService.AddOneWayLink(accountMenuNode, tutorialNode, NavigationLink.Modal);

            // Unlike the other nodes, this one is only looked up by name here, not created, and is
            // given no "Core" key.
            var introductivePageNode = navigationService.GetNavigationNode("IntroductivePage");
            // Going to the introductive page from the menu uses a RootSwitcher link instead of
            // Modal or Present.
            navigationService.AddOneWayLink(accountMenuNode, introductivePageNode, NavigationLink.RootSwitcher);

            var contactUsFormNode = navigationService.CreateOrGetNavigationNode("Core", "ContactUsForm");
            navigationService.AddOneWayLink(
                accountMenuNode,
                contactUsFormNode,
                NavigationLink.Present
            );
        }
    }
}
