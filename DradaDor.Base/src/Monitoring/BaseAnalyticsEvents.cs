using System;

namespace DradaDor.Base.Monitoring
{
    /// <summary>
    /// Should be used to describe generic events combined with the inner property
    /// </summary>
    public static class BaseEventProperty
    {
        /// <summary>
        /// The values equal the constant names, so renaming a constant changes the property key
        /// that is sent.
        /// </summary>
        public const string ProductRef = nameof(ProductRef); // Product reference identifier (generally a steer)
        public const string Name = nameof(Name); // Name of a product, can be different than the product reference
        public const string Page = nameof(Page); // Page we come from for event's functional leading our user to the destination page
        public const string Destination = nameof(Destination); // Destination page we go to
        public const string Country = nameof(Country); // If used, indicates the user's country
        public const string ApiType = nameof(ApiType); // Used to indicate the api type like GET/PUT/etc.
        public const string ApiDto = nameof(ApiDto); // Used to describe the api request and response object
        public const string ResponseTime = nameof(ResponseTime); // Response time to invoke a service
        public const string Uri = nameof(Uri); // URI of the service invoked
        public const string AffiliateCategory = nameof(AffiliateCategory);
        public const string Message = nameof(Message);
        public const string Element = nameof(Element); //For event's about clicking on a control, we use "Element" property with the control name as value. eg: "Validate" control to bike do a bike booking.
        public const string Tag = nameof(Tag);
        public const string Data = nameof(Data);

        /// <summary>
        /// The property name used for App Center's predefined property.
        /// </summary>
        public const string MobileServices = nameof(MobileServices); //App Center service have predefined property
        public const string BannerRef = nameof(BannerRef);
    }

    /// <summary>
    /// Free-text event labels. Changing a string splits reporting across old and new labels.
    /// </summary>
    public static class EventInformation
    {
        public const string UserGeolocationUnreachable = "User geolocation unreachable";
        public const string UserGeolocationNotEnabled = "User geolocation not enabled";

        public const string InvalidNotificationToken = "Invalid notification token";
        public const string NavigationAppUnavailable = "Navigation application unavailable";
        public const string OperationCanceledOnLogout = "Operation canceled on logout";
        public const string AuthenticationFailed = "Authentication failed";
        public const string AddCardError = "Add card error";
        public const string ChangePinUrlInvalid = "ChangePinUrl Invalid";
        public const string ActivateCardUrlInvalid = "ActivateCardUrl Invalid";
        public const string RevealCardInfoUriInvalid = "RevealCardInfoUri Invalid";
        public const string AddCardOptError = "Add card One Time Password error";
        public const string MaterializationUrlInvalid = "Materialization Url Invalid";
        public const string ReplaceCardUriInvalid = "ReplaceCard Uri Invalid";
        /// <summary>
        /// Unlike its neighbours this value has no spaces, matching its constant name.
        /// </summary>
        public const string PaymentType = "PaymentType";
        public const string WrongBarCodeScanned = "Wrong BarCode Scanned";

        // EPay Tags
        public const string AddToEpay = "Add to Epay";
        public const string EpayDigitizationStatus = "EPay - Digitization status";
        public const string EpayTransactionStarted = "EPay - Transaction started";
        public const string EpayTransactionCompleted = "EPay - Transaction completed";
        /// <summary>
        /// A format template where {0} is the error and must be filled with string.Format.
        /// </summary>
        public const string EpayTransactionError = "EPay - Transaction failed : Error {0}";
        public const string EpayAuthenticationSucceed = "EPay - Authentication succeed";
        public const string EpayAuthenticationFailed = "EPay - Authentication failed";
        public const string EpayDefaultPaymentService = "EPay - Default payment service";
        public const string EpayTransactionStatus = "EPay - Transaction status";

        //Common applePayement Tags
        public const string ApplePayTag = "Wallet - ApplePay";

        //Add payment card in apple wallet
        public const string AddToWallet = "Add to wallet";
        public const string AddToIPhone = "Add to iPhone";
        public const string AddToWatch = "Add to watch";
        public const string AddedToWallet = "Added to wallet";
        public const string WatchIsPaired = "Watch is paired";
        public const string WatchIsNotPaired = "Watch is not paired";
        public const string CardAddedToWallet = "Card Added to Wallet";
        public const string CorrectOneTimePasswordCode = "Correct one time password code";
        public const string WrongOneTimePasswordCode = "Wrong one time password code";
        public const string BeginInAppProvisioningProcess = "Begin InApp provisioning process";
        public const string GotInfoFromBackendServerSendToApple = "Got info from backend server send to Apple";
        public const string InAppProvisioningProcessFinished = "InAppProvisioning process finished";

        //Add payment card in google wallet
        public const string AddToGpay = "Add to Gpay";

        //PayWithQrCode
        public const string PayWithQrCode = "Pay with QR Code";

        //Other permissions
        public const string DownloadingVisionLibrary = "Downloading Vision Library";

        public const string GooglePlacesApi = "Google Places API";

        //Permission checker
        public const string PermissionChanged = "Permission Changed";
    }
}
