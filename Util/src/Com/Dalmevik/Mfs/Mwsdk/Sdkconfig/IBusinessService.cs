/*
 * Declares the base of the enrolling, provisioning, VAS provisioning and wallet secure enrollment
 * services: initialization against an ISDKControllerListener, and a reset.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Sdkconfig
{
    [Register("com/dalmevik/mfs/mwsdk/sdkconfig/BusinessService", "", "Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.IBusinessServiceInvoker")]
    public interface IBusinessService : IJavaObject
    {
        /// <summary>
        /// Setup progress, completion and errors are reported through the ISDKControllerListener
        /// passed here.
        /// </summary>
        [global::Android.Runtime.Register("initialize", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V", "GetInitialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.IBusinessServiceInvoker, Dalmevik.Rendaren")]
        void Initialize(ISDKControllerListener sdkControllerListener);

        [global::Android.Runtime.Register("reset", "()V", "GetResetHandler:Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.IBusinessServiceInvoker, Dalmevik.Rendaren")]
        void Reset();
    }
}
