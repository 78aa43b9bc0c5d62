/*
 * Registers the two country-selection view models and adds their nodes to the "Core" navigation
 * graph. From "Start", the selector is reached as a root and the provider as a child. The provider
 * can then replace the root with the selector. The node names must match the NavigationKey values
 * the view models pass when they navigate.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.CountrySelection
{
    public class CountrySelectionModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScopeIfNeeded<CountryProviderViewModel>();
            container.RegisterScopeIfNeeded<CountrySelectionViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService,
                                                   CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            var countrySelectorNode =
                navigationService.CreateAndAddNavigationNode("Core",
                                                             "CountrySelection");

            var countryProviderNode =
               navigationService.CreateAndAddNavigationNode("Core",
                                                            "CountryProvider");

            // Country selection
            navigationService.AddOneWayLink("Start", countrySelectorNode, NavigationLink.Root);

            // Custom provider
            navigationService.AddOneWayLink("Start", countryProviderNode, NavigationLink.Child);

            // This is the link that CountryProviderViewModel.NavigateToCountryListAsync follows
            // when it passes the ReplaceRoot behavior.
            navigationService.AddOneWayLink(countryProviderNode, countrySelectorNode, NavigationLink.RootReplace);
        }
    }
}
