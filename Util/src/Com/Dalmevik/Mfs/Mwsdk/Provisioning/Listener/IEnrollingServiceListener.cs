/*
 * Declares the callbacks that an enrollment request reports through: a start signal, a request for
 * a code that hands over a CHCodeVerifier, completion, and an error carrying a
 * ProvisioningServiceError. Each member's Register attribute ties it to a Java method name and JNI
 * signature, so the Java interface and these strings must change together.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener
{
    [Register("com/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IEnrollingServiceListenerInvoker")]
    public interface IEnrollingServiceListener : IJavaObject
    {
        /// <summary>
        /// The JNI signature takes one CHCodeVerifier object and returns V (void). The text after
        /// the colon names the handler getter, the invoker type and the assembly the runtime uses
        /// to dispatch Java calls into managed code.
        /// </summary>
        [global::Android.Runtime.Register("onCodeRequired", "(Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier;)V", "GetOnCodeRequired_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IEnrollingServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnCodeRequired(ICHCodeVerifier verifier);

        [global::Android.Runtime.Register("onComplete", "()V", "GetOnCompleteHandler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IEnrollingServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnComplete();

        /// <summary>
        /// The error arrives as the provisioning model's ProvisioningServiceError.
        /// IReplenishmentPrepListener and ISDKControllerListener receive SDKError instead.
        /// </summary>
        [global::Android.Runtime.Register("onError", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServiceError_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IEnrollingServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnError(ProvisioningServiceError error);

        [global::Android.Runtime.Register("onStarted", "()V", "GetOnStartedHandler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IEnrollingServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnStarted();
    }
}
