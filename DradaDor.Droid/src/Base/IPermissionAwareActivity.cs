/*
 * Activity contract for adding and removing listeners that receive permission request results.
 */
using Android.Content.PM;

namespace DradaDor.Droid.Base
{
    public interface IPermissionAwareActivity
    {
        void RegisterPermissionListener(IPermissionAwareActivityListener listener);

        void UnregisterPermissionListener(IPermissionAwareActivityListener listener);
    }
}
