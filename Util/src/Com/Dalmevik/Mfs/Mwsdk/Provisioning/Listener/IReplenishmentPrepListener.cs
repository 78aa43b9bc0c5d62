/*
 * Declares the callbacks for preparing replenishment, which
 * IReplenishmentPrepService.PrepareForReplenishment receives. Progress comes as a
 * ReplenishmentPrepStatus paired with a token id string. The outcome is either
 * OnPreparationComplete or OnPreparationFailed, which carries an SDKError.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener
{
    [Register("com/dalmevik/mfs/mwsdk/provisioning/listener/ReplenishmentPrepListener", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IReplenishmentPrepListenerInvoker")]
    public interface IReplenishmentPrepListener : IJavaObject
    {
        [global::Android.Runtime.Register("onPreparationComplete", "()V", "GetOnPreparationCompleteHandler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IReplenishmentPrepListenerInvoker, Dalmevik.Rendaren")]
        void OnPreparationComplete();

        /// <summary>
        /// The error type comes from the sdkconfig package, not the provisioning model used by the
        /// enrolling and push listeners.
        /// </summary>
        [global::Android.Runtime.Register("onPreparationFailed", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKError;)V", "GetOnPreparationFailed_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IReplenishmentPrepListenerInvoker, Dalmevik.Rendaren")]
        void OnPreparationFailed(ISDKError error);

        /// <summary>
        /// The JNI signature lists the status object first and the java/lang/String second,
        /// matching the C# parameter order.
        /// </summary>
        [global::Android.Runtime.Register("onPreparationProgressUpdate", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ReplenishmentPrepStatus;Ljava/lang/String;)V", "GetOnPreparationProgressUpdate_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ReplenishmentPrepStatus_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IReplenishmentPrepListenerInvoker, Dalmevik.Rendaren")]
        void OnPreparationProgressUpdate(ReplenishmentPrepStatus status, string tokenId);
    }
}
