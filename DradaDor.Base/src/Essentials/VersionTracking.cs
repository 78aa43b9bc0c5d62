/*
 * Returns the app's current version as a System.Version, or null when the version string from
 * Essentials cannot be parsed as one.
 */
using DradaDor.Base.Services.Essentials;
using System;
using VersionTrackingConcrete = Xamarin.Essentials.VersionTracking;

namespace DradaDor.Base.Essentials
{
    public class VersionTracking : IVersionTracking
    {
        public Version CurrentVersion()
        {
            var currentVersionInApp = VersionTrackingConcrete.CurrentVersion;
            return Version.TryParse(currentVersionInApp, out var result) ? result : null;
        }
    }
}
