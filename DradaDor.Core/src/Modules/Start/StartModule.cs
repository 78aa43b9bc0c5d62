/*
 * Registers the start view model and wires the Start screen into the navigation graph. A modal
 * link leads from the Root node to Start. From Start, a modal link goes to the ongoing-process
 * deep-linking node and a hierarchical link goes to the notification-details node. Every node here
 * is keyed by the module name, which nameof(Core) turns into the string "Core".
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Start
{
    public class StartModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            // The null-conditional call makes a null container skip registration instead of
            // throwing.
            container?.RegisterScopeIfNeeded<StartViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService,
            CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            // A null navigation service leaves the graph untouched rather than failing on the
            // first node call.
            if (navigationService is null)
            {
                return;
            }

            var startNavigationNode = navigationService.CreateAndAddNavigationNode(nameof(Core), "Start");

            navigationService.AddOneWayLink("Root", startNavigationNode, NavigationLink.Modal);

            var ongoingProcessDeepLinkingNavigationNode =
                navigationService.CreateOrGetNavigationNode(nameof(Core), "OngoingProcessDeepLinking");
            navigationService.AddOneWayLink(startNavigationNode, ongoingProcessDeepLinkingNavigationNode, NavigationLink.Modal, presenterNodeParameter: null);

            var notificationDetailsNavigationNode =
                navigationService.CreateOrGetNavigationNode(nameof(Core), "NotificationDetails");
            navigationService.AddOneWayLink(startNavigationNode, notificationDetailsNavigationNode, NavigationLink.Hierarchical, presenterNodeParameter: null);
        }
    }
}
