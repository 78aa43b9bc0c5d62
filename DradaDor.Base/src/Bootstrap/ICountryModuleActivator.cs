/*
 * Contract that asynchronously activates a module for a country and returns a bool.
 */
using System.Threading.Tasks;
using DradaDor.Base.Services.Countries;

namespace DradaDor.Base.Bootstrap
{
    public interface ICountryModuleActivator
    {
        Task<bool> ActivateModuleForCountryAsync(Country country);
    }
}
