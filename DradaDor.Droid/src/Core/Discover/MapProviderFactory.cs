/*
 * Picks the map implementation from the preferred mobile-services provider for maps. Only Google
 * gives a GmsMapProvider; any other result returns null, which callers must check.
 */
using System;
using Android.App;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Droid.Core.Discover.Gms;
using DradaDor.Droid.Hardware;

namespace DradaDor.Droid.Core.Discover
{
    public class MapProviderFactory
    {
        public IMapProvider Create(Activity context, Action<IMap, IClusterManager> onMapReady, Action onCameraIdle, IEventTracker eventTracker)
        {
            IMapProvider mapProvider = null;
            MobileServiceProvider preferredProvider = MobileServicesHelper.GetPreferredProvider(context, MobileServiceProviderReason.Map);

            if (preferredProvider == MobileServiceProvider.Google)
            {
                mapProvider = new GmsMapProvider(context, onMapReady, onCameraIdle);
            }

            return mapProvider;
        }
    }
}
