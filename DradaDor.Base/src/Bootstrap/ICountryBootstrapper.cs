/*
 * Module bootstrapper contract tied to the Country exposed by its property.
 */
using DradaDor.Base.Services.Countries;

namespace DradaDor.Base.Bootstrap
{
    public interface ICountryBootstrapper : IModuleBootstrapper
    {
        Country Country { get; }
    }
}
