/*
 * Base for bootstrappers that register a set of modules and their own services in an IContainer.
 * Bootstrap registers the services before the modules, and Unbootstrap removes them in the same
 * order. Subclasses supply the Modules list and override the service hooks, which do nothing by
 * default.
 */
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using System.Collections.Generic;

namespace DradaDor.Base.Bootstrap
{
    public    abstract class ModuleBootstrapperBase : IModuleBootstrapper
    {
        public abstract IEnumerable<IModule> Modules { get; }
        public void Bootstrap(IContainer container)
        {
            // Order matters when registrations collide: with replacing registrations, a module
            // that registers the same service and key as RegisterServices wins, while with
            // IfNeeded registrations the service registered here first is kept.
            RegisterServices(container);
            RegisterModules(container);
        }
        public void Unbootstrap(IContainer container)
        {
            UnregisterServices(container);
            UnregisterModules(container);
        }
        /// <summary>
        /// Gives each module the configuration it reads its wizard setup from: the features
        /// configuration for modules whose source is Features, and the technical configuration for
        /// every other source. Either configuration may be null and is passed on unchanged.
        /// </summary>
        public void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null, CountryTechnicalConfiguration countryTechnicalConfiguration = null)
        {
            // A null Modules list means there are no modules, so this method and the register and
            // unregister loops below do nothing.
            if (Modules is null)
            {
                return;
            }
            foreach (var module in Modules)
            {
                if (module.WizardConfigurationSource  == CountryConfigurationType.Features)
                {
                    module.UpdateNavigationGraph(navigationService, countryFeaturesConfiguration);
                    continue;
                }
                module.UpdateNavigationGraph(navigationService, countryTechnicalConfiguration);
            }
        }
        private void RegisterModules(IContainer container)
        {
            if (Modules is null)
            {
                return;
            }
            foreach (var module in Modules)
            {
                module.Register(container);
            }
        }
        private void UnregisterModules(IContainer container)
        {
            if (Modules is null)
            {
                return;
            }

            foreach (var module in Modules)
            {
                module.Unregister(container);
            }
        }
        /// <summary>
        /// Hook for a subclass's own registrations; it runs before any module registers.
        /// </summary>
        public virtual void RegisterServices(IContainer container)
        { }
        public virtual void UnregisterServices(IContainer container)
        { }
    }
}
