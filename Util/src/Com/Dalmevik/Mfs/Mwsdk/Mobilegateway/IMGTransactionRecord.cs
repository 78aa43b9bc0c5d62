/*
 * Exposes one Java transaction record as read-only C# properties, each backed by the Java getter
 * named in its Register attribute. Of the string properties, only DigitalCardId and
 * TransactionDate are declared non-null; the other six may be null. Amount is a number, while
 * status and type come back as non-null Java objects.
 */
using System;
namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway
{
    [Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGTransactionRecord", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker")]
    public interface IMGTransactionRecord : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// A Java double (JNI D) that holds the numeric amount; DisplayAmount is a string, so use
        /// this value for arithmetic.
        /// </summary>
        double Amount {
            [global::Android.Runtime.Register ("getAmount", "()D", "GetGetAmountHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker, Dalmevik.Rendaren")] get;
        }

        /// <summary>
        /// Nullable string from getCurrencyCode; check it for null before pairing it with Amount.
        /// </summary>
        string? CurrencyCode {
            [global::Android.Runtime.Register ("getCurrencyCode", "()Ljava/lang/String;", "GetGetCurrencyCodeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker, Dalmevik.Rendaren")] get;
        }

        string DigitalCardId {
            [global::Android.Runtime.Register ("getDigitalCardId", "()Ljava/lang/String;", "GetGetDigitalCardIdHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker, Dalmevik.Rendaren")] get;
        }

        /// <summary>
        /// Text form of the amount, which may be null; nothing in this interface derives it from
        /// Amount.
        /// </summary>
        string? DisplayAmount {
            [global::Android.Runtime.Register ("getDisplayAmount", "()Ljava/lang/String;", "GetGetDisplayAmountHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker, Dalmevik.Rendaren")] get;
        }

        string? MerchantName {
            [global::Android.Runtime.Register ("getMerchantName", "()Ljava/lang/String;", "GetGetMerchantNameHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker, Dalmevik.Rendaren")] get;
        }

        string? MerchantPostalCode {
            [global::Android.Runtime.Register ("getMerchantPostalCode", "()Ljava/lang/String;", "GetGetMerchantPostalCodeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker, Dalmevik.Rendaren")] get;
        }

        string? MerchantType {
            [global::Android.Runtime.Register ("getMerchantType", "()Ljava/lang/String;", "GetGetMerchantTypeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker, Dalmevik.Rendaren")] get;
        }

        /// <summary>
        /// Declared non-null but typed as a string rather than a date, so the caller has to parse
        /// it and handle any time zone.
        /// </summary>
        string TransactionDate {
            [global::Android.Runtime.Register ("getTransactionDate", "()Ljava/lang/String;", "GetGetTransactionDateHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker, Dalmevik.Rendaren")] get;
        }

        string? TransactionId {
            [global::Android.Runtime.Register ("getTransactionId", "()Ljava/lang/String;", "GetGetTransactionIdHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker, Dalmevik.Rendaren")] get;
        }

        /// <summary>
        /// Returned as a non-null Java TransactionStatus object, unlike the nullable CardStatus of
        /// a card entry.
        /// </summary>
        global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus TransactionStatus {
            [global::Android.Runtime.Register ("getTransactionStatus", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionStatus;", "GetGetTransactionStatusHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker, Dalmevik.Rendaren")] get;
        }

        /// <summary>
        /// Likewise a non-null Java TransactionType object, read through getTransactionType.
        /// </summary>
        global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionType TransactionType {
            [global::Android.Runtime.Register ("getTransactionType", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionType;", "GetGetTransactionTypeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGTransactionRecordInvoker, Dalmevik.Rendaren")] get;
        }

    }
}
