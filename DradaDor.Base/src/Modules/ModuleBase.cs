/*
 * Serves as the base for feature modules. Register and Unregister each forward to a single virtual
 * hook, RegisterViewModels or UnregisterViewModels, and these hooks do nothing until overridden.
 * The navigation-graph hooks are also empty by default.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Base.Modules
{
    public abstract class ModuleBase : IModule
    {
        /// <summary>
        /// This shared key for derived modules matches the default country key that ToPresenterKey
        /// prepends.
        /// </summary>
        protected const string Core = "Core";

        public virtual CountryConfigurationType WizardConfigurationSource => CountryConfigurationType.PTR;

        public void Register(IContainer container)
        {
            RegisterViewModels(container);
        }

        public void Unregister(IContainer container)
        {
            UnregisterViewModels(container);
        }

        public virtual void RegisterViewModels(IContainer container)
        {
        }

        public virtual void UnregisterViewModels(IContainer container)
        {
        }

        public virtual void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
        }

        public virtual void UpdateNavigationGraph(INavigationService navigationService, CountryTechnicalConfiguration countryTechnicalConfiguration = null)
        {
        }
    }
}
