/*
 * Sets up the add-card wizard as a module. It registers every step view model as scoped in the
 * container and wires the navigation graph around the wizard. UpdateNavigationGraph first picks
 * the origin, either the home page or the cards list, from the country's features. It stores that
 * origin before calling the base graph setup. It then links the success step to card details and
 * the wizard's own key to the tutorial. AddNavigationLinkToOrigin reads the stored tab, so the
 * back link opens the same tab that the origin key points to.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Helpers;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Base;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.AddCard
{
    public class AddCardModule : FeaturesWizardModuleBase
    {
        private string _originNavigationKey;
        private MainPageTab _originPageTab;

        protected override string OriginNavigationKey => _originNavigationKey;

        protected override string ToNavigationKey => "AddCard";

        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<SelectProductViewModel>();
            container.RegisterScope<ModalProductsViewModel>();
            container.RegisterScope<CardNumberViewModel>();
            container.RegisterScope<VerificationNumberViewModel>();
            container.RegisterScope<VirtualCardOnTheWayViewModel>();
            container.RegisterScope<OneTimePasswordViewModel>();
            container.RegisterScope<AddVirtualCardSuccessViewModel>();
        }

        /// <summary>
        /// The null-conditional returns null when no country configuration is passed, as happens
        /// with the default argument of UpdateNavigationGraph.
        /// </summary>
        protected override WizardConfiguration GetWizardConfiguration(CountryFeaturesConfiguration countryFeaturesConfiguration) => countryFeaturesConfiguration?.AddCard;

        protected override void AddNavigationLinkToOrigin(INavigationService navigationService, NavigationNode currentStepNode, NavigationNode originNode)
        {
            // The tab parameter comes from the last UpdateNavigationGraph call, so the link back
            // to the main page presenter opens Home or Cards to match the origin key.
            navigationService.AddOneWayLink(currentStepNode, originNode, NavigationLink.Link, new TabPresenterNodeParameter(_originPageTab), "MainPage".ToPresenterKey("Core"), 5);
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            // The home page is the origin only when the features list exists and contains
            // HomePage. A null configuration or a null list falls back to the cards list.
            if (countryFeaturesConfiguration?.Features != null && countryFeaturesConfiguration.Features.Contains(Feature.HomePage))
            {
                _originNavigationKey = "HomePage";
                _originPageTab = MainPageTab.Home;
            }   
            else
            {
                _originNavigationKey = "CardsList";
                _originPageTab = MainPageTab.Cards;
            }
            
            // The origin fields are assigned just before this call, so they already hold the
            // chosen origin while the base setup runs.
            base.UpdateNavigationGraph(navigationService, countryFeaturesConfiguration);
            var successNode = navigationService.CreateOrGetNavigationNode("Core", "AddVirtualCardSuccess");
            var cardDetailNode = navigationService.GetNavigationNode("CardDetails");
            navigationService.AddOneWayLink(successNode, cardDetailNode, NavigationLink.Push);

            var tutorialStep = navigationService.GetNavigationNode("Tutorial");
            // The link starts at "AddCard", which is the key that GetNavigationKeyAsync returns
            // for the first step, so the tutorial is reachable from the wizard's root page.
            navigationService.AddOneWayLink(ToNavigationKey, tutorialStep, NavigationLink.Push);
        }
    }
}
