/*
 * Declares the callbacks for push-driven provisioning work. The same listener type is passed to
 * the message processing, retry, replenishment, certificate renewal and push token update calls of
 * IProvisioningBusinessService. Besides completion and error, it can deliver a server message tied
 * to a card id string, or hand back an Android Bundle through OnUnsupportedPushContent.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener
{
    [Register("com/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListenerInvoker")]
    public interface IPushServiceListener : IJavaObject
    {
        [global::Android.Runtime.Register("onComplete", "()V", "GetOnCompleteHandler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnComplete();

        [global::Android.Runtime.Register("onError", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServiceError_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnError(ProvisioningServiceError error);

        /// <summary>
        /// JNI parameter order is String, then ProvisioningServiceMessage. Reordering the C#
        /// parameters without changing the signature string would break the mapping to the Java
        /// method.
        /// </summary>
        [global::Android.Runtime.Register("onServerMessage", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceMessage;)V", "GetOnServerMessage_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServiceMessage_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnServerMessage(string tokenizedCardId, ProvisioningServiceMessage message);

        /// <summary>
        /// The Bundle is the same android.os.Bundle type that
        /// IProvisioningBusinessService.ProcessIncomingMessage accepts.
        /// </summary>
        [global::Android.Runtime.Register("onUnsupportedPushContent", "(Landroid/os/Bundle;)V", "GetOnUnsupportedPushContent_Landroid_os_Bundle_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnUnsupportedPushContent(Android.OS.Bundle pushMessageBundle);
    }
}
