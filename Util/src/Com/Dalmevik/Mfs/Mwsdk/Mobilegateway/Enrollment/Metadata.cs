/*
 * Declares .NET for Android binding interfaces over a Java SDK's enrollment model objects, plus
 * two listener callbacks. Each interface is tied by Register to a Java type name and an invoker
 * type, and each member to a Java method name and JNI signature; calls from C# cross JNI into the
 * Java object, and calls from Java into C# implementations reach the named handler. Objects link
 * to one another: an activation exposes card art, 3-D Secure and app-to-app data; a product
 * exposes art and a validity period; a bitmap exposes a size. The file holds only contracts, with
 * no state or logic.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
    /// <summary>
    /// Maps the Java type in the first argument to this C# interface. The empty second argument is
    /// the JNI signature, which a type does not use. The third names the invoker type the runtime
    /// uses to wrap a Java object implementing the interface when it reaches C#. Renaming either
    /// side without updating these strings breaks the mapping.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/AppToAppData", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IAppToAppDataInvoker")]
    public interface IAppToAppData : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Java getters such as getPayLoad appear as read-only C# properties, with Register on the
        /// get accessor because that accessor is the method mapped to Java. The signature
        /// "()Ljava/lang/String;" means no arguments, returning a java.lang.String.
        /// </summary>
        string PayLoad
        {
            // The third argument names a handler method on the invoker and the assembly
            // Dalmevik.Rendaren. Both have to exist under exactly these names for Java-to-C# dispatch.
            [Register("getPayLoad", "()Ljava/lang/String;", "GetGetPayLoadHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IAppToAppDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        /// <summary>
        /// Same pattern as PayLoad: one JNI call per read, with nothing cached on this side.
        /// </summary>
        string Scheme
        {
            [Register("getScheme", "()Ljava/lang/String;", "GetGetSchemeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IAppToAppDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string Source
        {
            [Register("getSource", "()Ljava/lang/String;", "GetGetSourceHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IAppToAppDataInvoker, Dalmevik.Rendaren")]
            get;
        }
    }

    /// <summary>
    /// ICardArt has one property, and everything else is a method. GetBitmap returns void, so a
    /// bitmap can reach the caller only through the handler passed in.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArt", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtInvoker")]
    public interface ICardArt : IJavaObject, IDisposable, IJavaPeerable
    {
        string ProductName
        {
            [Register("getProductName", "()Ljava/lang/String;", "GetGetProductNameHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtInvoker, Dalmevik.Rendaren")]
            get;
        }

        /// <summary>
        /// The signature reads as two object references in, CardArtType then
        /// MGAbstractAsyncHandler, and V for nothing returned. The handler name spells out both
        /// parameter types with slashes and semicolons turned into underscores, so renaming either
        /// Java type changes this string.
        /// </summary>
        [Register("getBitmap", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/MGAbstractAsyncHandler;)V", "GetGetBitmap_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardArtType_Lcom_dalmevik_mfs_mwsdk_mobilegateway_utils_MGAbstractAsyncHandler_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtInvoker, Dalmevik.Rendaren")]
        void GetBitmap(CardArtType cardArtType, MGAbstractAsyncHandler asyncHandler);

        /// <summary>
        /// "()[B" takes no arguments and returns a Java byte array, surfaced as byte[]. The Java
        /// name keeps PAN in capitals here, unlike getPanLastDigits on ICardMetaData. The name must
        /// match the Java method exactly, case included.
        /// </summary>
        [Register("getPANLastDigits", "()[B", "GetGetPANLastDigitsHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtInvoker, Dalmevik.Rendaren")]
        byte[] GetPANLastDigits();

        /// <summary>
        /// This getTokenExpiryDate returns bytes, while the one on ICardMetaData returns a String.
        /// The same Java name carries a different signature on each interface, so a Register line
        /// cannot be copied from one to the other.
        /// </summary>
        [Register("getTokenExpiryDate", "()[B", "GetGetTokenExpiryDateHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtInvoker, Dalmevik.Rendaren")]
        byte[] GetTokenExpiryDate();

        [Register("getTokenLastDigits", "()[B", "GetGetTokenLastDigitsHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtInvoker, Dalmevik.Rendaren")]
        byte[] GetTokenLastDigits();
    }

    /// <summary>
    /// Two dimensions read separately, each its own JNI call.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtSize", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtSizeInvoker")]
    public interface ICardArtSize : IJavaObject, IDisposable, IJavaPeerable
    {
        int Height
        {
            // "()I" is a Java int, which maps straight to C# int with no wrapper object.
            [Register("getHeight", "()I", "GetGetHeightHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtSizeInvoker, Dalmevik.Rendaren")]
            get;
        }

        int Width
        {
            [Register("getWidth", "()I", "GetGetWidthHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtSizeInvoker, Dalmevik.Rendaren")]
            get;
        }
    }

    /// <summary>
    /// FileType and GetResource describe the same image, as a type string and raw bytes, while Size
    /// leads to a second wrapped object.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardBitmap", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmapInvoker")]
    public interface ICardBitmap : IJavaObject, IDisposable, IJavaPeerable
    {
        string FileType
        {
            [Register("getFileType", "()Ljava/lang/String;", "GetGetFileTypeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmapInvoker, Dalmevik.Rendaren")]
            get;
        }

        ICardArtSize Size
        {
            // Reading Size yields another binding interface, so getting the width takes two JNI
            // calls: getSize, then getWidth on the result.
            [Register("getSize", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtSize;", "GetGetSizeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmapInvoker, Dalmevik.Rendaren")]
            get;
        }

        /// <summary>
        /// The image data comes back as a byte array under "()[B". Any decoding, guided by
        /// FileType, is left to the caller.
        /// </summary>
        [Register("getResource", "()[B", "GetGetResourceHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardBitmapInvoker, Dalmevik.Rendaren")]
        byte[] GetResource();
    }

    /// <summary>
    /// Every member but KeyValues is a string getter with the "()Ljava/lang/String;" signature.
    /// Dates and digits stay as text here, with no parsing in the binding.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardMetaData", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker")]
    public interface ICardMetaData : IJavaObject, IDisposable, IJavaPeerable
    {
        string IssuerEmail
        {
            [Register("getIssuerEmail", "()Ljava/lang/String;", "GetGetIssuerEmailHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string IssuerName
        {
            [Register("getIssuerName", "()Ljava/lang/String;", "GetGetIssuerNameHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string IssuerPhoneNumber
        {
            [Register("getIssuerPhoneNumber", "()Ljava/lang/String;", "GetGetIssuerPhoneNumberHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string IssuerWebsite
        {
            [Register("getIssuerWebsite", "()Ljava/lang/String;", "GetGetIssuerWebsiteHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        IDictionary<string, string> KeyValues
        {
            // The signature names java.util.HashMap but no key or value types, because JNI
            // signatures drop generics. The string-to-string typing exists only in this C#
            // declaration and must agree with what the Java method puts in the map.
            [Register("getKeyValues", "()Ljava/util/HashMap;", "GetGetKeyValuesHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string LongDescription
        {
            [Register("getLongDescription", "()Ljava/lang/String;", "GetGetLongDescriptionHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string PanExpiryDate
        {
            // PanExpiryDate and TokenExpiryDate are plain strings, not DateTime, so their format
            // is whatever the Java side returns.
            [Register("getPanExpiryDate", "()Ljava/lang/String;", "GetGetPanExpiryDateHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string PanLastDigits
        {
            [Register("getPanLastDigits", "()Ljava/lang/String;", "GetGetPanLastDigitsHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string PrivacyPolicyUrl
        {
            [Register("getPrivacyPolicyUrl", "()Ljava/lang/String;", "GetGetPrivacyPolicyUrlHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string ProductId
        {
            [Register("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string ProductName
        {
            [Register("getProductName", "()Ljava/lang/String;", "GetGetProductNameHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string ShortDescription
        {
            [Register("getShortDescription", "()Ljava/lang/String;", "GetGetShortDescriptionHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string TermsAndConditionsUrl
        {
            [Register("getTermsAndConditionsUrl", "()Ljava/lang/String;", "GetGetTermsAndConditionsUrlHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string TokenExpiryDate
        {
            [Register("getTokenExpiryDate", "()Ljava/lang/String;", "GetGetTokenExpiryDateHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string TokenID
        {
            // The Java name ends in ID in capitals, and the C# property keeps that spelling as
            // TokenID.
            [Register("getTokenID", "()Ljava/lang/String;", "GetGetTokenIDHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string TokenLastDigits
        {
            [Register("getTokenLastDigits", "()Ljava/lang/String;", "GetGetTokenLastDigitsHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaDataInvoker, Dalmevik.Rendaren")]
            get;
        }
    }

    /// <summary>
    /// A product nests ICardArt and IValidityPeriod, so reaching a product's art or dates takes two
    /// hops, each a JNI call.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardProduct", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker")]
    public interface ICardProduct : IJavaObject, IDisposable, IJavaPeerable
    {
        ICardArt CardArt
        {
            [Register("getCardArt", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArt;", "GetGetCardArtHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker, Dalmevik.Rendaren")]
            get;
        }

        string CsPhoneNumber
        {
            [Register("getCsPhoneNumber", "()Ljava/lang/String;", "GetGetCsPhoneNumberHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker, Dalmevik.Rendaren")]
            get;
        }

        string CsWebsiteUrl
        {
            [Register("getCsWebsiteUrl", "()Ljava/lang/String;", "GetGetCsWebsiteUrlHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker, Dalmevik.Rendaren")]
            get;
        }

        string LongDesc
        {
            [Register("getLongDesc", "()Ljava/lang/String;", "GetGetLongDescHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker, Dalmevik.Rendaren")]
            get;
        }

        string ProductId
        {
            [Register("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker, Dalmevik.Rendaren")]
            get;
        }

        string ProductName
        {
            [Register("getProductName", "()Ljava/lang/String;", "GetGetProductNameHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker, Dalmevik.Rendaren")]
            get;
        }

        double RefundableDeposit
        {
            // "()D" is a Java double, the only floating-point value among these members.
            [Register("getRefundableDeposit", "()D", "GetGetRefundableDepositHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker, Dalmevik.Rendaren")]
            get;
        }

        string ShortDesc1
        {
            [Register("getShortDesc1", "()Ljava/lang/String;", "GetGetShortDesc1Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker, Dalmevik.Rendaren")]
            get;
        }

        string ShortDesc2
        {
            [Register("getShortDesc2", "()Ljava/lang/String;", "GetGetShortDesc2Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker, Dalmevik.Rendaren")]
            get;
        }

        IList<Java.Lang.Integer> TopupAmounts
        {
            // As with KeyValues, "()Ljava/util/List;" drops the element type. Elements are typed
            // as the boxed Java.Lang.Integer rather than int because a Java List holds objects.
            [Register("getTopupAmounts", "()Ljava/util/List;", "GetGetTopupAmountsHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker, Dalmevik.Rendaren")]
            get;
        }

        IValidityPeriod ValidityPeriod
        {
            [Register("getValidityPeriod", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/ValidityPeriod;", "GetGetValidityPeriodHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardProductInvoker, Dalmevik.Rendaren")]
            get;
        }
    }

    /// <summary>
    /// Unlike the other Java types here, IDVMethod already starts with I. The C# name therefore
    /// equals the Java name, and the invoker is IDVMethodInvoker, with no doubled prefix.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/IDVMethod", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IDVMethodInvoker")]
    public interface IDVMethod : IJavaObject, IDisposable, IJavaPeerable
    {
        string Id
        {
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IDVMethodInvoker, Dalmevik.Rendaren")]
            get;
        }

        bool IsOtpRequired
        {
            // A Java "is" getter maps to a bool property: "()Z" is JNI boolean, and the handler
            // name starts GetIs rather than GetGet.
            [Register("isOtpRequired", "()Z", "GetIsOtpRequiredHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IDVMethodInvoker, Dalmevik.Rendaren")]
            get;
        }

        string Type
        {
            [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IDVMethodInvoker, Dalmevik.Rendaren")]
            get;
        }

        string Value
        {
            [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IDVMethodInvoker, Dalmevik.Rendaren")]
            get;
        }
    }

    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/IDVMethodSelector", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IDVMethodSelectorInvoker")]
    public interface IDVMethodSelector : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// "[L...IDVMethod;" is an array of object references, surfaced as IDVMethod[], where each
        /// element wraps one Java object.
        /// </summary>
        [Register("getIdvMethodList", "()[Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/IDVMethod;", "GetGetIdvMethodListHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IDVMethodSelectorInvoker, Dalmevik.Rendaren")]
        IDVMethod[] GetIdvMethodList();

        /// <summary>
        /// "(Ljava/lang/String;)V" takes one string and returns nothing. The handler name appends
        /// the parameter type after the Java name.
        /// </summary>
        [Register("select", "(Ljava/lang/String;)V", "GetSelect_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IDVMethodSelectorInvoker, Dalmevik.Rendaren")]
        void Select(string idvId);
    }

    /// <summary>
    /// Four string getters, each one JNI call.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/IssuerData", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerDataInvoker")]
    public interface IIssuerData : IJavaObject, IDisposable, IJavaPeerable
    {
        string Email
        {
            [Register("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string PhoneNumber
        {
            [Register("getPhoneNumber", "()Ljava/lang/String;", "GetGetPhoneNumberHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerDataInvoker, Dalmevik.Rendaren")]
            get;
        }

        string Website
        {
            [Register("getWebsite", "()Ljava/lang/String;", "GetGetWebsiteHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerDataInvoker, Dalmevik.Rendaren")]
            get;
        }
    }

    /// <summary>
    /// Four properties expose data. Four void methods drive actions, and each takes an
    /// IMGDigitizationListener, so outcomes arrive through that listener rather than as return
    /// values.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/PendingCardActivation", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivationInvoker")]
    public interface IPendingCardActivation : IJavaObject, IDisposable, IJavaPeerable
    {
        IAppToAppData AppToAppData
        {
            [Register("getAppToAppData", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/AppToAppData;", "GetGetAppToAppDataHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivationInvoker, Dalmevik.Rendaren")]
            get;
        }

        ICardArt CardArt
        {
            [Register("getCardArt", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArt;", "GetGetCardArtHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivationInvoker, Dalmevik.Rendaren")]
            get;
        }

        PendingCardActivationState State
        {
            // The signature names an object type, so State crosses JNI as an object reference, not
            // an int.
            [Register("getState", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/PendingCardActivationState;", "GetGetStateHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivationInvoker, Dalmevik.Rendaren")]
            get;
        }

        IThreeDSecure ThreeDSecure
        {
            [Register("getThreeDSecure", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/ThreeDSecure;", "GetGetThreeDSecureHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivationInvoker, Dalmevik.Rendaren")]
            get;
        }

        [Register("activate", "([BLcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", "GetActivate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivationInvoker, Dalmevik.Rendaren")]
        void Activate(byte[] otp, IMGDigitizationListener mgDigitizationListener);

        [Register("activate", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", "GetActivate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivationInvoker, Dalmevik.Rendaren")]
        void Activate(IMGDigitizationListener mgDigitizationListener);

        [Register("activate", "(ILcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", "GetActivate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivationInvoker, Dalmevik.Rendaren")]
        void Activate(int resultCode, IMGDigitizationListener mgDigitizationListener);

        /// <summary>
        /// The handler name is the Java name invokeIdvSelection with the listener type appended,
        /// following the same rule as the activate overloads.
        /// </summary>
        [Register("invokeIdvSelection", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", "GetInvokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivationInvoker, Dalmevik.Rendaren")]
        void InvokeIdvSelection(IMGDigitizationListener mgDigitizationListener);
    }

    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditions", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionsInvoker")]
    public interface ITermsAndConditions : IJavaObject, IDisposable, IJavaPeerable
    {
        string Text
        {
            [Register("getText", "()Ljava/lang/String;", "GetGetTextHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionsInvoker, Dalmevik.Rendaren")]
            get;
        }

        /// <summary>
        /// A no-argument call that returns another binding interface, as the
        /// "()L...TermsAndConditionSession;" signature shows.
        /// </summary>
        [Register("accept", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditionSession;", "GetAcceptHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionsInvoker, Dalmevik.Rendaren")]
        ITermsAndConditionSession Accept();
    }

    /// <summary>
    /// Three string getters read one by one from the Java object; nothing here joins AcsUrl with
    /// AcsQuery.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/ThreeDSecure", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IThreeDSecureInvoker")]
    public interface IThreeDSecure : IJavaObject, IDisposable, IJavaPeerable
    {
        string AcsMethod
        {
            [Register("getAcsMethod", "()Ljava/lang/String;", "GetGetAcsMethodHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IThreeDSecureInvoker, Dalmevik.Rendaren")]
            get;
        }

        string AcsQuery
        {
            [Register("getAcsQuery", "()Ljava/lang/String;", "GetGetAcsQueryHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IThreeDSecureInvoker, Dalmevik.Rendaren")]
            get;
        }

        string AcsUrl
        {
            [Register("getAcsUrl", "()Ljava/lang/String;", "GetGetAcsUrlHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IThreeDSecureInvoker, Dalmevik.Rendaren")]
            get;
        }
    }

    /// <summary>
    /// Both ends of the period are strings, so comparing or ordering them is left to the caller.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/ValidityPeriod", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IValidityPeriodInvoker")]
    public interface IValidityPeriod : IJavaObject, IDisposable, IJavaPeerable
    {
        string EndDate
        {
            [Register("getEndDate", "()Ljava/lang/String;", "GetGetEndDateHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IValidityPeriodInvoker, Dalmevik.Rendaren")]
            get;
        }

        string StartDate
        {
            [Register("getStartDate", "()Ljava/lang/String;", "GetGetStartDateHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IValidityPeriodInvoker, Dalmevik.Rendaren")]
            get;
        }
    }
}

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener
{
    using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;

    /// <summary>
    /// C# code implements these listener interfaces so Java can call back into it, and the handler
    /// in each member's Register is what the runtime binds when Java invokes that method. This
    /// namespace imports Enrollment itself because the file-level usings do not include it, and
    /// OnSuccess below needs ITermsAndConditions and IIssuerData.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardEligibilityListener", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListenerInvoker")]
    public interface ICardEligibilityListener : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Both listeners declare this same onError signature and handler name. They do not clash
        /// because each connector string is qualified by its own invoker type.
        /// </summary>
        [Register("onError", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListenerInvoker, Dalmevik.Rendaren")]
        void OnError(IMobileGatewayError error);

        /// <summary>
        /// A single success callback delivers two objects, terms first and issuer data second. The
        /// C# parameter order must follow the order in the JNI signature.
        /// </summary>
        [Register("onSuccess", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditions;Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/IssuerData;)V", "GetOnSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_TermsAndConditions_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_IssuerData_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardEligibilityListenerInvoker, Dalmevik.Rendaren")]
        void OnSuccess(ITermsAndConditions termsAndConditions, IIssuerData issuerData);
    }

    [Register("com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardListFetchListener", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardListFetchListenerInvoker")]
    public interface ICardListFetchListener : IJavaObject, IDisposable, IJavaPeerable
    {
        [Register("onError", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardListFetchListenerInvoker, Dalmevik.Rendaren")]
        void OnError(IMobileGatewayError error);

        /// <summary>
        /// "(Ljava/util/Collection;)V" carries no element type. The IMGCardLiteEntry element type
        /// is fixed only by this C# declaration and must match what Java passes.
        /// </summary>
        [Register("onSuccess", "(Ljava/util/Collection;)V", "GetOnSuccess_Ljava_util_Collection_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardListFetchListenerInvoker, Dalmevik.Rendaren")]
        void OnSuccess(ICollection<IMGCardLiteEntry> cardEntries);
    }
}
