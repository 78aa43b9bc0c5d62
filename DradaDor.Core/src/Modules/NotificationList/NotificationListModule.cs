/*
 * Registers the notification list and details view models in scoped registration and wires their
 * screens into the navigation graph. The home page links one way to the list node and assigns the
 * parent presenter to it, and the list in turn presents the details node as a modal page.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.NotificationList
{
    public class NotificationListModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<NotificationListViewModel>();
            container.RegisterScope<NotificationDetailsViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            var notificationListNode = navigationService.CreateAndAddNavigationNode("Core", "NotificationList");

            navigationService.AddOneWayLink("HomePage", notificationListNode, NavigationLink.AssignParentPresenter, null);

            // The details node is only obtained here and is reached solely through the link from
            // the list below, so details opens modally on top of the list.
            var notificationDetailsNode = navigationService.CreateOrGetNavigationNode("Core", "NotificationDetails");

            navigationService.AddOneWayLink(notificationListNode, notificationDetailsNode, NavigationLink.PresentModalPage, null, null, 0);
        }
    }
}
