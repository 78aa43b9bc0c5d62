/*
 * Module bootstrapper base that also requires subclasses to name their Country.
 */
using DradaDor.Base.Services.Countries;

namespace DradaDor.Base.Bootstrap
{
    public abstract class CountryBootstrapperBase : ModuleBootstrapperBase, ICountryBootstrapper
    {
        public abstract Country Country { get; }
    }
}
