/*
 * Exposes one Java call that fetches the list of cards; it returns nothing, so the list arrives
 * through the required cardListFetchListener.
 */
using System;
namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway
{
    [Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardManager", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardManagerInvoker")]
    public interface IMGCardManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// The JNI signature (L...CardListFetchListener;)V confirms a single listener argument and
        /// a void return.
        /// </summary>
        [global::Android.Runtime.Register ("getCardList", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/CardListFetchListener;)V", "GetGetCardList_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardListFetchListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardManagerInvoker, Dalmevik.Rendaren")]
        void GetCardList (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardListFetchListener cardListFetchListener);

    }
}
