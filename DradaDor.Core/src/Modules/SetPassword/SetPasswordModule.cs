/*
 * Registers the two set-password view models and wires their pages into the navigation graph.
 * IntroductivePage pushes SetEmailPassword, which can pop modally back to it. SetEmailPassword
 * pushes the confirmation modally, and the confirmation pops modally straight back to
 * IntroductivePage. Each link is one-way, so every direction is added on its own. The node keys
 * match the keys that the view models pass to NavigateToAsync and DismissModalAsync.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.SetPassword
{
    public class SetPasswordModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScopeIfNeeded<SetEmailPasswordViewModel>();
            container.RegisterScopeIfNeeded<EmailPasswordConfirmationViewModel>();
        }

        public override void UpdateNavigationGraph(
            INavigationService navigationService,
            CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            // IntroductivePage is looked up as an existing node rather than created, while both
            // set-password nodes are created and added under the DradaDor.Core name.
            var introductivePageNode = navigationService.GetNavigationNode("IntroductivePage");
            var setEmailPasswordNode = navigationService.CreateAndAddNavigationNode(nameof(DradaDor.Core), "SetEmailPassword");
            var emailPasswordConfirmationNode = navigationService.CreateAndAddNavigationNode(nameof(DradaDor.Core), "EmailPasswordConfirmation");

            navigationService.AddOneWayLink(introductivePageNode, setEmailPasswordNode, NavigationLink.Push);
            navigationService.AddOneWayLink(setEmailPasswordNode, introductivePageNode, NavigationLink.PopModal);

            navigationService.AddOneWayLink(setEmailPasswordNode, emailPasswordConfirmationNode, NavigationLink.PushModal);
            navigationService.AddOneWayLink(emailPasswordConfirmationNode, introductivePageNode, NavigationLink.PopModal);
        }
    }
}
