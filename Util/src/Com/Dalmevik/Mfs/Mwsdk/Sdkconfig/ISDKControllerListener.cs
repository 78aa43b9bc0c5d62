/*
 * Declares the listener used by Initialize and Configure to report setup. OnSetupProgress carries
 * an SDKSetupProgressState and a message string, OnSetupComplete marks success, and OnError
 * carries an SDKError.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Sdkconfig
{
    [Register("com/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener", "", "Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListenerInvoker")]
    public interface ISDKControllerListener : IJavaObject
    {
        /// <summary>
        /// SDKError is also the failure type passed to
        /// IReplenishmentPrepListener.OnPreparationFailed.
        /// </summary>
        [global::Android.Runtime.Register("onError", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_Handler:Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListenerInvoker, Dalmevik.Rendaren")]
        void OnError(ISDKError sdkError);

        [global::Android.Runtime.Register("onSetupComplete", "()V", "GetOnSetupCompleteHandler:Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListenerInvoker, Dalmevik.Rendaren")]
        void OnSetupComplete();

        /// <summary>
        /// The JNI signature takes the state object first, then a java/lang/String, matching the C#
        /// parameter order.
        /// </summary>
        [global::Android.Runtime.Register("onSetupProgress", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKSetupProgressState;Ljava/lang/String;)V", "GetOnSetupProgress_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKSetupProgressState_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListenerInvoker, Dalmevik.Rendaren")]
        void OnSetupProgress(SDKSetupProgressState sdkSetupProgressState, string progressMessage);
    }
}
