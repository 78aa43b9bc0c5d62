/*
 * Registers the update-application view model and adds an UpdateApplication node under "Core".
 * One-way links reach it from three places: the Start node, named by string, and the MainPage and
 * IntroductivePage nodes, which are fetched or created by key. None of these links passes a link
 * type.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.UpdateApplication
{
    public class UpdateApplicationModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<UpdateApplicationViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            var updateApplicationNavigationNode =
              navigationService.CreateAndAddNavigationNode(nameof(Core), "UpdateApplication");
            var mainPageNavigationNode =
              navigationService.CreateOrGetNavigationNode(nameof(Core), "MainPage");
            var introductivePageNavigationNode =
              navigationService.CreateOrGetNavigationNode(nameof(Core), "IntroductivePage");

            // "Start" is the node name that the start module creates under "Core".
            navigationService.AddOneWayLink("Start", updateApplicationNavigationNode);
            navigationService.AddOneWayLink(introductivePageNavigationNode, updateApplicationNavigationNode);
            navigationService.AddOneWayLink(mainPageNavigationNode, updateApplicationNavigationNode);
        }
    }
}
