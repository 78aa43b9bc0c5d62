/*
 * Exposes one Java call that refreshes transaction history and reports it through the required
 * listener rather than through a return value.
 */
using System;
namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway
{
    [Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGTransactionHistoryService", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionHistoryServiceInvoker")]
    public interface IMGTransactionHistoryService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// accessToken, timeStamp and the listener are non-nullable, while digitalCardId may be
        /// null. timeStamp is a plain string rather than a date type, so formatting it is left to
        /// the caller.
        /// </summary>
        [global::Android.Runtime.Register ("refreshHistory", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/TransactionHistoryListener;)V", "GetRefreshHistory_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TransactionHistoryListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionHistoryServiceInvoker, Dalmevik.Rendaren")]
        void RefreshHistory (string accessToken, string? digitalCardId, string timeStamp, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITransactionHistoryListener transactionHistoryListener);

    }
}
