/*
 * Declares a single configuration call that takes the same ISDKControllerListener type as
 * IBusinessService.Initialize.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Sdkconfig
{
    [Register("com/dalmevik/mfs/mwsdk/sdkconfig/BusinessServiceModule", "", "Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.IBusinessServiceModuleInvoker")]
    public interface IBusinessServiceModule : IJavaObject
    {
        [global::Android.Runtime.Register("configure", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V", "GetConfigure_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.IBusinessServiceModuleInvoker, Dalmevik.Rendaren")]
        void Configure(ISDKControllerListener sdkControllerListener);
    }
}
