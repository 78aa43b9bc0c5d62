/*
 * Declares a business service that starts wallet secure enrollment and exposes its current
 * WalletSecureEnrollmentState. The state can be polled through State or followed through the
 * listener's progress callbacks.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig
{
    [Register("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/WalletSecureEnrollmentBusinessService", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IWalletSecureEnrollmentBusinessServiceInvoker")]
    public interface IWalletSecureEnrollmentBusinessService : IJavaObject, IBusinessService
    {
        global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentState State
        {
            [global::Android.Runtime.Register("getState", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentState;", "GetGetStateHandler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IWalletSecureEnrollmentBusinessServiceInvoker, Dalmevik.Rendaren")]
            get;
        }

        /// <summary>
        /// The trailing Z in the signature means the Java method returns a boolean synchronously,
        /// in addition to reporting through the listener.
        /// </summary>
        [global::Android.Runtime.Register("startWalletSecureEnrollment", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/WalletSecureEnrollmentListener;)Z", "GetStartWalletSecureEnrollment_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_WalletSecureEnrollmentListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IWalletSecureEnrollmentBusinessServiceInvoker, Dalmevik.Rendaren")]
        bool StartWalletSecureEnrollment(IWalletSecureEnrollmentListener listener);
    }
}
