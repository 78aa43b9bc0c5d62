/*
 * Registers the cards list and pending activation view models as scoped and wires two-way
 * navigation between their nodes in the Core graph.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.CardsList
{
    public class CardsListModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<CardsListViewModel>();
            container.RegisterScope<PendingActivationViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService,
            CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            // The cards list node is reused if it already exists, while the pending activation
            // node is requested through CreateAndAddNavigationNode.
            var currentNodeCardsList = navigationService
                .CreateOrGetNavigationNode("Core", "CardsList");

            var currentNodePendingActivation = navigationService
                .CreateAndAddNavigationNode("Core", "PendingActivation");

            // Two one-way links give a GoTo from the list to pending activation and a Back from
            // pending activation to the list.
            navigationService.AddOneWayLink(currentNodeCardsList, currentNodePendingActivation,
                NavigationLink.GoTo);
            navigationService.AddOneWayLink(currentNodePendingActivation, currentNodeCardsList,
                NavigationLink.Back);
        }
    }
}
