/*
 * Declares the callbacks passed to
 * IWalletSecureEnrollmentBusinessService.StartWalletSecureEnrollment. Progress is reported as a
 * WalletSecureEnrollmentState, and failure as a WalletSecureEnrollmentError.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener
{
    [Register("com/dalmevik/mfs/mwsdk/provisioning/listener/WalletSecureEnrollmentListener", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IWalletSecureEnrollmentListenerInvoker")]
    public interface IWalletSecureEnrollmentListener : IJavaObject
    {
        [global::Android.Runtime.Register("onError", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_provisioning_model_WalletSecureEnrollmentError_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IWalletSecureEnrollmentListenerInvoker, Dalmevik.Rendaren")]
        void OnError(WalletSecureEnrollmentError error);

        /// <summary>
        /// This is the same WalletSecureEnrollmentState type that the service's State property
        /// returns. The pushed progress value and the polled value can therefore be compared
        /// directly.
        /// </summary>
        [global::Android.Runtime.Register("onProgressUpdate", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentState;)V", "GetOnProgressUpdate_Lcom_dalmevik_mfs_mwsdk_provisioning_model_WalletSecureEnrollmentState_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IWalletSecureEnrollmentListenerInvoker, Dalmevik.Rendaren")]
        void OnProgressUpdate(WalletSecureEnrollmentState state);
    }
}
