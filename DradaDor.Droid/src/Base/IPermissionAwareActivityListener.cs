/*
 * Receives a permission request code with the grant result of each requested permission.
 */
using Android.Content.PM;

namespace DradaDor.Droid.Base
{
    public interface IPermissionAwareActivityListener
    {
        void PermissionChanged(int requestCode, Permission[] grantResults);
    }
}
