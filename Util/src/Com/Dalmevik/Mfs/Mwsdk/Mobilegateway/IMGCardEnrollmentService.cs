/*
 * Exposes the Java card enrollment service to C#. It checks whether encrypted card data is
 * eligible, fetches products and terms, digitizes a card, and queries activation state and
 * metadata for a digital card. Most calls return void and deliver their result through the
 * listener argument, so callers wait on that listener rather than on a return value. Each member
 * is bound to one Java method by name and JNI signature. The Invoker named in the type attribute
 * wraps Java objects of this type when they reach C#.
 */
using System;
namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway
{
    [Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardEnrollmentService", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker")]
    public interface IMGCardEnrollmentService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Read-only property backed by getWalletId; the Java String may be null, so check it
        /// before use.
        /// </summary>
        string? WalletId {
            [global::Android.Runtime.Register ("getWalletId", "()Ljava/lang/String;", "GetGetWalletIdHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker, Dalmevik.Rendaren")] get;
        }


        /// <summary>
        /// The signature ([B...)V shows that the encrypted card data travels as a Java byte array
        /// and that nothing is returned, so the eligibility result comes back through
        /// cardEligibilityListener. walletAccountData is non-nullable here, while the card data,
        /// language, listener and serial number may be null.
        /// </summary>
        [global::Android.Runtime.Register ("checkCardEligibility", "([BLcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/InputMethod;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/WalletAccountData;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/CardEligibilityListener;Ljava/lang/String;)V", "GetCheckCardEligibility_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_InputMethod_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_WalletAccountData_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardEligibilityListener_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker, Dalmevik.Rendaren")]
        void CheckCardEligibility (byte[]? encCardInfo, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.InputMethod inputMethod, string? language, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.WalletAccountData walletAccountData, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListener? cardEligibilityListener, string? serialNumber);


        /// <summary>
        /// Same Java method name without walletAccountData; Java tells the two overloads apart only
        /// by signature, so each signature must match its parameter list.
        /// </summary>
        [global::Android.Runtime.Register ("checkCardEligibility", "([BLcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/InputMethod;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/CardEligibilityListener;Ljava/lang/String;)V", "GetCheckCardEligibility_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_InputMethod_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardEligibilityListener_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker, Dalmevik.Rendaren")]
        void CheckCardEligibility (byte[]? encCardInfo, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.InputMethod inputMethod, string? language, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListener? cardEligibilityListener, string? serialNumber);


        /// <summary>
        /// The terms session and authenticationCodeToken are required and the listener may be null;
        /// nothing is returned, so results come through the listener.
        /// </summary>
        [global::Android.Runtime.Register ("digitizeCard", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditionSession;[BLcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", "GetDigitizeCard_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditionSession_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker, Dalmevik.Rendaren")]
        void DigitizeCard (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionSession tncAcceptanceToken, byte[] authenticationCodeToken, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? mgDigitizationListener);


        /// <summary>
        /// This overload returns a Java String that may be null, besides reporting through the
        /// listener. Of its eight parameters, only cardId, the terms session and
        /// authenticationCodeToken are non-nullable. The JNI signature orders them as four strings,
        /// the session, two byte arrays (authenticationCode, then authenticationCodeToken) and the
        /// listener.
        /// </summary>
        [global::Android.Runtime.Register ("digitizeCard", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditionSession;[B[BLcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)Ljava/lang/String;", "GetDigitizeCard_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditionSession_arrayBarrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker, Dalmevik.Rendaren")]
        string? DigitizeCard (string cardId, string? issuerId, string? productId, string? deviceId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionSession tncAcceptanceToken, byte[]? authenticationCode, byte[] authenticationCodeToken, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? mgDigitizationListener);


        /// <summary>
        /// Both arguments are non-nullable; the Java method returns void, so the metadata is
        /// delivered to cardMetaDataFetchListener.
        /// </summary>
        [global::Android.Runtime.Register ("getCardMetaData", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/CardMetaDataFetchListener;)V", "GetGetCardMetaData_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_CardMetaDataFetchListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker, Dalmevik.Rendaren")]
        void GetCardMetaData (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardMetaDataFetchListener cardMetaDataFetchListener);


        /// <summary>
        /// Synchronous, unlike most members here: it returns the pending activation object for the
        /// digital card id directly, or null.
        /// </summary>
        [global::Android.Runtime.Register ("getPendingCardActivation", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/PendingCardActivation;", "GetGetPendingCardActivation_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation? GetPendingCardActivation (string digitalCardId);


        /// <summary>
        /// Reports a single product through productListener; of the arguments, only language may be
        /// null.
        /// </summary>
        [global::Android.Runtime.Register ("getProduct", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/ProductListener;)V", "GetGetProduct_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_ProductListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker, Dalmevik.Rendaren")]
        void GetProduct (string issuerId, string deviceId, string? language, string productId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IProductListener productListener);


        /// <summary>
        /// Same shape as GetProduct without productId, and it reports through the same listener
        /// type; only language may be null.
        /// </summary>
        [global::Android.Runtime.Register ("getProductList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/ProductListener;)V", "GetGetProductList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_ProductListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker, Dalmevik.Rendaren")]
        void GetProductList (string issuerId, string deviceId, string? language, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IProductListener productListener);


        /// <summary>
        /// Reports the terms for productId through the listener; both arguments are non-nullable.
        /// </summary>
        [global::Android.Runtime.Register ("getTermsAndConditions", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/TermsAndConditionsListener;)V", "GetGetTermsAndConditions_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_TermsAndConditionsListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker, Dalmevik.Rendaren")]
        void GetTermsAndConditions (string productId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ITermsAndConditionsListener termsAndConditionsListener);


        /// <summary>
        /// Synchronous check that returns a Java boolean (JNI Z) for the given digital card id.
        /// </summary>
        [global::Android.Runtime.Register ("isCardActivationPending", "(Ljava/lang/String;)Z", "GetIsCardActivationPending_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardEnrollmentServiceInvoker, Dalmevik.Rendaren")]
        bool IsCardActivationPending (string digitalCardId);

    }
}
