/*
 * Portrait-only subclass of the SDK's DeviceCVMKeyguardActivity that adds no behaviour of its own,
 * only a default constructor and a constructor for an existing Java object handle.
 */
using Android.App;
using Android.Content.PM;
using Com.Dalmevik.Mfs.Mwsdk.Cdcvm;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class VeltalixPayDeviceCvmKeyguardActivity : DeviceCVMKeyguardActivity
    {
        public VeltalixPayDeviceCvmKeyguardActivity()
        {
        }

        public VeltalixPayDeviceCvmKeyguardActivity(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
