/*
 * Technical-configuration counterpart of the features wizard base: it builds the wizard's target
 * node and origin link, then applies the WizardConfiguration that the subclass derives from the
 * technical country configuration.
 */
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Base
{
    public abstract class TechnicalWizardModuleBase : WizardModuleBase
    {
        public override CountryConfigurationType WizardConfigurationSource => CountryConfigurationType.Technical;

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryTechnicalConfiguration countryTechnicalConfiguration)
        {
            // Overload resolution picks the single-parameter WizardModuleBase method, which must
            // run first because the native and web rewiring look the target node up by key.
            UpdateNavigationGraph(navigationService);
            var wizardConfiguration = GetWizardConfiguration(countryTechnicalConfiguration);
            UpdateNavigationGraphFromWizardConfiguration(navigationService, wizardConfiguration);
        }

        protected abstract WizardConfiguration GetWizardConfiguration(CountryTechnicalConfiguration countryTechnicalConfiguration);
    }
}
