/*
 * Wizard module whose steps come from the features country configuration. The graph update first
 * creates the wizard's target node and a fixed link from the origin. It then asks the subclass for
 * a WizardConfiguration and lets the shared base logic rewire the graph for a native or web
 * wizard.
 */
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Base
{
    public abstract class FeaturesWizardModuleBase : WizardModuleBase
    {
        public override CountryConfigurationType WizardConfigurationSource => CountryConfigurationType.Features;

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            // With one argument, overload resolution picks the single-parameter WizardModuleBase
            // method, which must run before the rewiring because that step looks the target node
            // up by key.
            base.UpdateNavigationGraph(navigationService);
            var wizardConfiguration = GetWizardConfiguration(countryFeaturesConfiguration);
            UpdateNavigationGraphFromWizardConfiguration(navigationService, wizardConfiguration);
        }

        protected abstract WizardConfiguration GetWizardConfiguration(CountryFeaturesConfiguration countryFeaturesConfiguration);
    }
}
