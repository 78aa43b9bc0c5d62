/*
 * Registers the scoped view models for the introductive page, authorize and password-reset
 * screens, then builds the core module's navigation graph. UpdateNavigationGraph first gets every
 * node it needs under the core module key, then joins them with one-way links. Each link is typed
 * Forward, Back, Modal or NewScope. Pairs such as introductive page and authorize get one link for
 * each direction. The country selection node is only looked up with GetNavigationNode, never
 * created here.
 */
using DradaDor.Base.Bootstrap;
using IntroductivePageViewModel = DradaDor.Core.Modules.IntroductivePage.IntroductivePageViewModel;
using AuthorizeViewModel = DradaDor.Core.Modules.Authorize.AuthorizeViewModel;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Enums;
using DradaDor.Models.Configuration;
using DradaDor.Models.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Base.Helpers;
using DradaDor.Core.Modules.CardsList;
using DradaDor.Core.Modules.ForgotPassword;
using DradaDor.Core.Modules.Discover;
using DradaDor.Base.Services.Configuration.Resources;
using DradaDor.Api.Base;

namespace DradaDor.Core.Modules.IntroductivePage
{
    public class IntroductivePageModule : ModuleBase
    {
        /// <summary>
        /// The wizard reads its country configuration from resources for this module.
        /// </summary>
        public override CountryConfigurationType WizardConfigurationSource => CountryConfigurationType.Resources;

        public override void RegisterViewModels(IContainer container)
        {
            // Authorize and reset-password view models are registered here too, because both
            // screens are entered from this module's graph.
            container.RegisterScopeIfNeeded<IntroductivePageViewModel>();
            container.RegisterScopeIfNeeded<AuthorizeViewModel>();
            container.RegisterScopeIfNeeded<RequestResetPasswordViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryTechnicalConfiguration? countryTechnicalConfiguration = null)
        {
            // The introductive page and authorize nodes use CreateAndAddNavigationNode, while the
            // other nodes use CreateOrGetNavigationNode.
            var introductivePageNode = navigationService
                .CreateAndAddNavigationNode(NavigationKey.CoreModuleKey, NavigationKey.IntroductivePageKey);

            //<HomePage/CardsList Nodes>
            var homePageNode = navigationService
                .CreateOrGetNavigationNode(NavigationKey.CoreModuleKey, NavigationKey.HomePageKey);

            var cardsListNode = navigationService
                .CreateOrGetNavigationNode(NavigationKey.CoreModuleKey, NavigationKey.CardsListKey);
            //</HomePage/CardsList Nodes>

            //<Other Nodes>
            var countrySelectionNode = navigationService
                .GetNavigationNode(NavigationKey.CountrySelectionKey);

            var tutorialNode = navigationService
                .CreateOrGetNavigationNode(NavigationKey.CoreModuleKey, NavigationKey.TutorialKey);

            var rateAndFeedbackNode = navigationService
                .CreateOrGetNavigationNode(NavigationKey.CoreModuleKey, NavigationKey.RateAndFeedbackKey);

            var phoneNumberPopinNode = navigationService
                .CreateOrGetNavigationNode(NavigationKey.CoreModuleKey, NavigationKey.PhoneNumberPopinKey);

            var editPhoneNumberNode = navigationService
                .CreateOrGetNavigationNode(NavigationKey.CoreModuleKey, NavigationKey.EditPhoneNumberKey);

            var authorizeNode = navigationService
                .CreateAndAddNavigationNode(NavigationKey.CoreModuleKey, NavigationKey.AuthorizeKey);

            var biometricsRegistrationNode = navigationService
                .CreateOrGetNavigationNode(NavigationKey.CoreModuleKey, NavigationKey.BiometricsRegistrationKey);

            var requestResetPasswordNode = navigationService
                .CreateOrGetNavigationNode(NavigationKey.CoreModuleKey, NavigationKey.RequestResetPasswordKey);
            //<Other Nodes>

            //<Links>
            navigationService
                .AddOneWayLink(NavigationKey.StartKey, introductivePageNode, NavigationLink.NewScope);

            // Both entry keys, start and country provider, open the introductive page in a new
            // scope rather than pushing it onto an existing stack.
            navigationService
                .AddOneWayLink(NavigationKey.CountryProviderKey, introductivePageNode, NavigationLink.NewScope);

            navigationService
                .AddOneWayLink(introductivePageNode, authorizeNode, NavigationLink.Forward);

            // Password reset opens as a modal over the authorize screen.
            navigationService.AddOneWayLink(authorizeNode, requestResetPasswordNode, NavigationLink.Modal);

            // Links are one-way, so going back from authorize needs its own Back link besides the
            // Forward link above.
            navigationService.AddOneWayLink(authorizeNode, introductivePageNode, NavigationLink.Back);

            navigationService
                .AddOneWayLink(introductivePageNode, countrySelectionNode, NavigationLink.Forward);

            // Coming back from country selection opens the introductive page in a new scope
            // instead of a Back step.
            navigationService
                .AddOneWayLink(countrySelectionNode, introductivePageNode, NavigationLink.NewScope);

            navigationService
                .AddOneWayLink(introductivePageNode, tutorialNode, NavigationLink.Forward);

            navigationService
                .AddOneWayLink(introductivePageNode, rateAndFeedbackNode, NavigationLink.Forward);

            // The phone-number popin opens modally from both the home page and the cards list, and
            // these two links are its only sources here.
            navigationService
                .AddOneWayLink(homePageNode, phoneNumberPopinNode, NavigationLink.Modal);

            navigationService
                .AddOneWayLink(cardsListNode, phoneNumberPopinNode, NavigationLink.Modal);

            navigationService
                .AddOneWayLink(phoneNumberPopinNode, editPhoneNumberNode, NavigationLink.Modal);

            // Leaving phone-number editing goes Back through the main page presenter with a tab
            // parameter, so the main page shows a tab. For example, this link passes
            // MainPageTab.Home for the home node, and the next link passes MainPageTab.CardList
            // for the cards list.
            navigationService
             .AddOneWayLink(editPhoneNumberNode, homePageNode, NavigationLink.Back, new TabPresenterNodeParameter(MainPageTab.Home), NavigationKey.MainPageKey.ToPresenterKey(NavigationKey.CoreModuleKey));

            navigationService
              .AddOneWayLink(editPhoneNumberNode, cardsListNode, NavigationLink.Back, new TabPresenterNodeParameter(MainPageTab.CardList), NavigationKey.MainPageKey.ToPresenterKey(NavigationKey.CoreModuleKey));

            // Biometrics registration is entered forward from the introductive page, and no return
            // link is declared here.
            navigationService.AddOneWayLink(introductivePageNode, biometricsRegistrationNode, NavigationLink.Forward);
            //</Links>
        }
    }
}
