/*
 * Supplies the location source for one coordinate lookup. Each call returns a new
 * XamarinLastLocationProvider, which the caller owns and disposes.
 */
using DradaDor.Droid.Hardware;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.ViewServices.Permission
{
    public class LastLocationProviderFactory
    {
        public ILastLocationProvider GetProvider()
        {
            ILastLocationProvider lastLocationProvider = null;
            MobileServicesHelper.GetPreferredProvider(CrossCurrentActivity.Current.AppContext, MobileServiceProviderReason.Location);

            if (lastLocationProvider == null)
            {
                lastLocationProvider = new XamarinLastLocationProvider();
            }

            return lastLocationProvider;
        }
    }
}
