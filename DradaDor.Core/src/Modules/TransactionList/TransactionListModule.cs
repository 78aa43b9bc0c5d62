/*
 * Registers the transaction list view model and adds a TransactionList node under the "Core"
 * module name, which opens modally from the CardDetails node.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.TransactionList
{
    public class TransactionListModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<TransactionListViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            var transactionListNode = navigationService.CreateAndAddNavigationNode(nameof(Core), "TransactionList");

            // The link source is given by node name rather than by a node object, unlike the
            // target.
            navigationService.AddOneWayLink("CardDetails", transactionListNode, NavigationLink.Modal);
        }
    }
}
