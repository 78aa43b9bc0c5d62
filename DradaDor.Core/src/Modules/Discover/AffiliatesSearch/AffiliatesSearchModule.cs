/*
 * Registers the affiliate search view model and its two component view models per scope. It also
 * wires the search screen into the navigation graph as a modal opened from the affiliates screen.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Base.ViewModelComponents;
using DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Discover.AffiliatesSearch
{
    public class AffiliatesSearchModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<AffiliatesSearchViewModel>();
            container.RegisterScope<AffiliatesComponentViewModel>();
            container.RegisterScope<ServiceErrorComponentViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            NavigationNode affiliatesSearch = navigationService.CreateAndAddNavigationNode("Core", Constants.NavigationKeys.AffiliatesSearchNavigationKey);
            // The affiliates node is looked up, not created, so it is expected to be in the graph
            // already when this runs.
            NavigationNode affiliates = navigationService.GetNavigationNode(Constants.NavigationKeys.AffiliatesNavigationKey);

            navigationService.AddOneWayLink(affiliates, affiliatesSearch, NavigationLink.PushModal);

            // This pop link is the route the search view model and its affiliate cells take when
            // they dismiss the modal back to affiliates.
            navigationService.AddOneWayLink(affiliatesSearch, affiliates, NavigationLink.PopModal);
        }
    }
}
