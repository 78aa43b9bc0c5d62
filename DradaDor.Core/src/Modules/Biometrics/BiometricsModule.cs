/*
 * Registers the biometric authentication view model and wires its screen into the navigation
 * graph. The start node leads to it with a fixed link, and the introductory page is reached from
 * it with a Forbidden link. The home page is reached through the MainPage presenter with the
 * Wallets tab selected.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Helpers;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Base;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Biometrics
{
    public class BiometricsModule : ModuleBase
    {
        public override CountryConfigurationType WizardConfigurationSource => CountryConfigurationType.Features;

        public override void RegisterViewModels(IContainer container)
        {
            base.RegisterViewModels(container);
            container.RegisterScopeIfNeeded<BiometricsAuthenticationViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            // The base graph update runs first, and then the biometric links are added.
            base.UpdateNavigationGraph(navigationService, countryFeaturesConfiguration);
            // Every node is obtained with CreateOrGetNavigationNode under Core. HomePage and
            // BiometricsAuthentication are the same keys that BiometricsAuthenticationViewModel
            // navigates with.
            var introductivePageNode = navigationService.CreateOrGetNavigationNode("Core", "IntroductivePage");
            var startNode = navigationService.CreateOrGetNavigationNode("Core", "Start");
            var homePageNode = navigationService.CreateOrGetNavigationNode("Core", "HomePage");
            var authenticationNode = navigationService.CreateOrGetNavigationNode("Core", "BiometricsAuthentication");
            navigationService.AddOneWayLink(startNode, authenticationNode, NavigationLink.Fixed);
            navigationService.AddOneWayLink(authenticationNode, introductivePageNode, NavigationLink.Forbidden);
            // This Presenter link carries the Wallets tab parameter and the Core MainPage
            // presenter key, which the view model's HomePage navigation from this node follows.
            navigationService.AddOneWayLink(authenticationNode, homePageNode, NavigationLink.Presenter, new TabPresenterNodeParameter(MainPageTab.Wallets), "MainPage".ToPresenterKey("Core"));
        }
    }
}
