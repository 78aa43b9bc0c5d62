using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using BalanceDetailsViewModel = DradaDor.Core.Modules.BalanceDetails.BalanceDetailsViewModel;

namespace DradaDor.Core.Modules.BalanceDetails {
    /// <summary>
    /// Module that manages balance details view and view model registration
    /// </summary>
    public class BalanceDetailsModule : ModuleBase {
        /// <summary>
        /// Registers view models in the container
        /// </summary>
        /// <param name="container">IOC container</param>
        public override void RegisterViewModels(IContainer container)
            => container.RegisterScope<BalanceDetailsViewModel>();

        /// <summary>
        /// Updates navigation graph
        /// </summary>
        /// <param name="navigationService">Navigation service</param>
        /// <param name="countryFeaturesConfiguration">Country features configuration</param>
        public override void UpdateNavigationGraph(INavigationService navigationService,
            CountryFeaturesConfiguration countryFeaturesConfiguration = null) {
            // The balance details node is created here while the card details node is only looked
            // up, so that module must have added its node to the graph before this runs.
            var balanceDetailsNode = navigationService.CreateAndAddNavigationNode("Core", "BalanceDetails");
            var cardDetailsNode = navigationService.GetNavigationNode("CardDetails");

            // The link is one way: the screen is pushed from card details, and it returns through
            // back navigation instead of a link of its own.
            navigationService.AddOneWayLink(cardDetailsNode, balanceDetailsNode, NavigationLink.PushContent);
        }
    }
}
