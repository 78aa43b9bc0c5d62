/*
 * Declares the provisioning operations of a business service, which also carries
 * IBusinessService's Initialize and Reset. Almost every call returns void and reports back through
 * a listener. Push-related work (incoming messages, retry, replenishment, certificate renewal,
 * push token update) uses IPushServiceListener. Activation codes use IEnrollingServiceListener.
 * Access tokens use IAccessTokenListener. The ReplenishmentPrepService property exposes a separate
 * service for authentication checks and replenishment preparation.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig
{
    [Register("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ProvisioningBusinessService", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker")]
    public interface IProvisioningBusinessService : IJavaObject, IBusinessService
    {
        /// <summary>
        /// Mirrors the CodeType property on IEnrollingBusinessService, including the same Java
        /// getter name. Each interface registers it with its own invoker type.
        /// </summary>
        global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType CodeType
        {
            [global::Android.Runtime.Register("getCodeType", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;", "GetGetCodeTypeHandler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
            get;
        }

        /// <summary>
        /// The getter returns an IReplenishmentPrepService. Note that this type does not extend
        /// IBusinessService, so it has no Initialize or Reset of its own.
        /// </summary>
        IReplenishmentPrepService ReplenishmentPrepService
        {
            [global::Android.Runtime.Register("getReplenishmentPrepService", "()Lcom/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ReplenishmentPrepService;", "GetGetReplenishmentPrepServiceHandler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
            get;
        }

        /// <summary>
        /// The parameter named refresh is typed as GetAccessTokenMode rather than a boolean, as the
        /// JNI signature shows.
        /// </summary>
        [global::Android.Runtime.Register("getAccessToken", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/model/GetAccessTokenMode;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/AccessTokenListener;)V", "GetGetAccessToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_GetAccessTokenMode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_AccessTokenListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
        void GetAccessToken(string digitalCardId, GetAccessTokenMode refresh, IAccessTokenListener listener);

        /// <summary>
        /// The Bundle is passed to Java as android.os.Bundle. Results come back through the
        /// listener, including OnServerMessage and OnUnsupportedPushContent.
        /// </summary>
        [global::Android.Runtime.Register("processIncomingMessage", "(Landroid/os/Bundle;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V", "GetProcessIncomingMessage_Landroid_os_Bundle_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
        void ProcessIncomingMessage(Android.OS.Bundle pushMessageBundle, IPushServiceListener listener);

        /// <summary>
        /// Takes no card id or message, only the listener that receives the outcome.
        /// </summary>
        [global::Android.Runtime.Register("retrySession", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V", "GetRetrySession_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
        void RetrySession(IPushServiceListener listener);

        /// <summary>
        /// Reports through the same IEnrollingServiceListener used by enrollment, so
        /// OnCodeRequired, OnComplete and OnError all apply here too.
        /// </summary>
        [global::Android.Runtime.Register("sendActivationCode", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;)V", "GetSendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
        void SendActivationCode(IEnrollingServiceListener listener);

        [global::Android.Runtime.Register("sendActivationCode", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;)V", "GetSendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServicePinType_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
        void SendActivationCode(IEnrollingServiceListener listener, ProvisioningServicePinType pinType);

        [global::Android.Runtime.Register("sendRequestForODACertificateRenewal", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V", "GetSendRequestForODACertificateRenewal_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
        void SendRequestForODACertificateRenewal(string tokenizedCardId, IPushServiceListener listener);

        /// <summary>
        /// Shares its Java name with the three-argument overload below. Only the JNI signature
        /// separates them.
        /// </summary>
        [global::Android.Runtime.Register("sendRequestForReplenishment", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V", "GetSendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
        void SendRequestForReplenishment(string tokenizedCardId, IPushServiceListener listener);

        /// <summary>
        /// The trailing Z in the JNI signature is a Java boolean mapped to isForceReplenishment.
        /// The handler name ends in "_ZHandler" with no separating underscore, so connector strings
        /// must be copied exactly rather than rebuilt by pattern.
        /// </summary>
        [global::Android.Runtime.Register("sendRequestForReplenishment", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;Z)V", "GetSendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ZHandler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
        void SendRequestForReplenishment(string tokenizedCardId, IPushServiceListener listener, bool isForceReplenishment);

        /// <summary>
        /// The new push token is a plain java/lang/String. The result is reported through the push
        /// listener, not returned.
        /// </summary>
        [global::Android.Runtime.Register("updatePushToken", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V", "GetUpdatePushToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
        void UpdatePushToken(string pushToken, IPushServiceListener listener);
    }
}
