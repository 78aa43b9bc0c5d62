/*
 * Registers the More section's view models as scoped in the container and builds its navigation
 * graph: it obtains nodes under the "Core" group, then adds one-way links, each with a transition
 * type. Because links are one-way, every way back is declared as its own Pop link. The optional
 * country configuration parameter is not read here.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.MorePage.ContactForm;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.MorePage
{
    public class MorePageModule : ModuleBase
    {
        /// <summary>
        /// Each of the seven view models is registered scoped, and each has a like-named node wired
        /// in UpdateNavigationGraph.
        /// </summary>
        public override void RegisterViewModels(IContainer container) 
        { 
            container.RegisterScope<MorePageViewModel>();
            container.RegisterScope<RateAndFeedbackViewModel>();
            container.RegisterScope<TutorialViewModel>();
            container.RegisterScope<UserProfileViewModel>();
            container.RegisterScope<ContactUsFormViewModel>();
            container.RegisterScope<ContactUsMessageViewModel>();
            container.RegisterScope<ContactUsReasonModalViewModel>();
        }
        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            NavigationNode morePageNode = navigationService.CreateOrGetNavigationNode("Core", "More");
            NavigationNode rateAndFeedbackNode = navigationService.CreateOrGetNavigationNode("Core", "RateAndFeedback");
            NavigationNode tutorialNode = navigationService.CreateOrGetNavigationNode("Core", "Tutorial");
            // Unlike the other nodes, this one is fetched by name alone and not created here, so
            // it comes from wherever that node is registered.
            NavigationNode welcomeNode = navigationService.GetNavigationNode("IntroductivePage");
            NavigationNode userProfileNode = navigationService.CreateOrGetNavigationNode("Core", "UserProfile");
            NavigationNode cardDetailsPageNode = navigationService.CreateOrGetNavigationNode("Core", "CardDetails");
            NavigationNode homePageNode = navigationService.CreateOrGetNavigationNode("Core", "HomePage");
            NavigationNode cardsListNode = navigationService.CreateOrGetNavigationNode("Core", "CardsList");
            NavigationNode contactUsFormNode = navigationService.CreateAndAddNavigationNode("Core", "ContactUsForm");
            NavigationNode countryPrefixSelectionModalNode = navigationService.CreateOrGetNavigationNode("Core", "CountryPrefixSelection");
            NavigationNode contactUsMessageNode = navigationService.CreateOrGetNavigationNode("Core", "ContactUsMessage");
            NavigationNode contactUsReasonNode = navigationService.CreateOrGetNavigationNode("Core", "ContactUsReasonModal");

            // This is the only ClearStackAndPush link in this graph; the other exits from More use
            // Push or Modal.
            navigationService.AddOneWayLink(morePageNode, welcomeNode, NavigationLink.ClearStackAndPush);
            navigationService.AddOneWayLink(morePageNode, rateAndFeedbackNode, NavigationLink.Push);
            navigationService.AddOneWayLink(morePageNode, tutorialNode, NavigationLink.Push);
            // The Pop back to More is declared apart from the Push that opened this page, since a
            // link carries only one direction.
            navigationService.AddOneWayLink(rateAndFeedbackNode, morePageNode, NavigationLink.Pop);
            // User profile opens modally from More, and no return link for it is added in this
            // module.
            navigationService.AddOneWayLink(morePageNode, userProfileNode, NavigationLink.Modal);
            navigationService.AddOneWayLink(tutorialNode, morePageNode, NavigationLink.Pop);
            // Tutorial can leave straight for card details, the cards list or the home page; the
            // last two pop to the root first, while card details uses PopAndPush.
            navigationService.AddOneWayLink(tutorialNode, cardDetailsPageNode, NavigationLink.PopAndPush);
            navigationService.AddOneWayLink(tutorialNode, cardsListNode, NavigationLink.PopToRootAndPush);
            navigationService.AddOneWayLink(tutorialNode, homePageNode, NavigationLink.PopToRootAndPush);
            // The contact form opens as a modal from More, yet its way back is a Pop link.
            navigationService.AddOneWayLink(morePageNode, contactUsFormNode, NavigationLink.Modal);
            navigationService.AddOneWayLink(contactUsFormNode, morePageNode, NavigationLink.Pop);
            // Each of the form's three child pages is pushed from the form and gets its own Pop
            // link back to it.
            navigationService.AddOneWayLink(contactUsFormNode, countryPrefixSelectionModalNode, NavigationLink.Push);
            navigationService.AddOneWayLink(countryPrefixSelectionModalNode, contactUsFormNode, NavigationLink.Pop);
            navigationService.AddOneWayLink(contactUsFormNode, contactUsMessageNode, NavigationLink.Push);
            navigationService.AddOneWayLink(contactUsMessageNode, contactUsFormNode, NavigationLink.Pop);
            navigationService.AddOneWayLink(contactUsFormNode, contactUsReasonNode, NavigationLink.Push);
            navigationService.AddOneWayLink(contactUsReasonNode, contactUsFormNode, NavigationLink.Pop);
        }
    }
}
