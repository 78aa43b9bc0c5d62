/*
 * Module contract covering container registration, a wizard configuration source and navigation
 * updates. Because both UpdateNavigationGraph overloads default their second argument, calling
 * with one argument or a bare null is ambiguous, so the configuration type must be given.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Base.Modules
{
    public interface IModule
    {
        CountryConfigurationType WizardConfigurationSource { get; }

        void Register(IContainer container);

        void Unregister(IContainer container);

        void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration? countryFeaturesConfiguration = null);

        void UpdateNavigationGraph(INavigationService navigationService, CountryTechnicalConfiguration? countryTechnicalConfiguration = null);
    }
}
