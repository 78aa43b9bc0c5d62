/*
 * Exposes two read-only values of a card entry held by Java: its status, which may be null, and
 * its digital card id, which is declared non-null.
 */
using System;
namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway
{
    [Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardLiteEntry", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntryInvoker")]
    public interface IMGCardLiteEntry : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Returned as a Java CardStatus object through getCardStatus; check it for null before
        /// reading it.
        /// </summary>
        global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.CardStatus? CardStatus {
            [global::Android.Runtime.Register ("getCardStatus", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardStatus;", "GetGetCardStatusHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntryInvoker, Dalmevik.Rendaren")] get;
        }

        string DigitalCardId {
            [global::Android.Runtime.Register ("getDigitalCardId", "()Ljava/lang/String;", "GetGetDigitalCardIdHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntryInvoker, Dalmevik.Rendaren")] get;
        }

    }
}
