/*
 * Asynchronously supplies a Xamarin.Essentials location, and is disposable.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DradaDor.Droid.ViewServices.Permission
{
    using System;

    public interface ILastLocationProvider : IDisposable
    {
        Task<Location> GetLocationAsync();
    }
}
