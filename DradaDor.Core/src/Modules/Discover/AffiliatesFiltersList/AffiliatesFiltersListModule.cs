/*
 * Plugs the affiliate filter list screen into the app. It registers the screen's view model and
 * its two component view models per scope. It also adds a navigation node for the screen, reached
 * modally from the Affiliates node and left through a back link to it.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Base.ViewModelComponents;
using DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList
{
    public class AffiliatesFiltersListModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<AffiliatesFiltersViewModel>();
            container.RegisterScope<ServiceErrorComponentViewModel>();
            container.RegisterScope<FiltersComponentViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            // The node is created under the same key the view model uses when it dismisses itself,
            // then joined to the Affiliates node by one link in each direction.
            var affiliatesFilterListNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "AffiliatesFilterList");
            var affiliateNavigationNode = navigationService.GetNavigationNode("Affiliates");
            navigationService.AddOneWayLink(affiliateNavigationNode, affiliatesFilterListNavigationNode, NavigationLink.ModalNavigation);
            navigationService.AddOneWayLink(affiliatesFilterListNavigationNode, affiliateNavigationNode, NavigationLink.BackNavigation);
        }
    }
}
