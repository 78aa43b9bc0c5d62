/*
 * Module lifecycle contract: Bootstrap and Unbootstrap each receive the container.
 * UpdateNavigationGraph receives the navigation service plus optional features and technical
 * country configurations.
 */
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Bootstrap
{
    public interface IModuleBootstrapper
    {
        void Bootstrap(IContainer container);

        void Unbootstrap(IContainer container);

        void UpdateNavigationGraph(
            INavigationService navigationService,
            CountryFeaturesConfiguration? countryFeaturesConfiguration = null,
            CountryTechnicalConfiguration? countryTechnicalConfiguration = null);
    }
}
