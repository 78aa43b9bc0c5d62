/*
 * Holds the property names attached to monitoring events as string constants. Because they are
 * const, each value is inlined where it is used, so changing a value changes the key that events
 * carry, and code in other assemblies picks it up only when rebuilt. Most values equal their
 * constant's name; the exceptions are marked below.
 */
namespace DradaDor.Core.Monitoring
{
    public static class CoreEventProperty
    {
        public const string EnumName = "EnumName";

        public const string ProductRef = "ProductRef";

        public const string TransactionStatus = "TransactionStatus";

        public const string TransactionFinalizedStatus = "TransactionFinalizedStatus";

        public const string TransactionAmount = "TransactionAmount";

        public const string TransactionDate = "TransactionDate";

        /// <summary>
        /// The constant name and its value differ: events carry this one as LinkType.
        /// </summary>
        public const string MorePageLinkType = "LinkType";

        public const string AffiliateFilter = "AffiliateFilter";

        public const string MapsStatus = "MapsStatus";

        public const string MapSearchButtonStatus = "MapSearchButtonStatus";

        public const string AffiliateReference = "AffiliateReference";

        public const string AddCardProduct = "AddCardProduct";

        /// <summary>
        /// Likewise sent as Step, not WizardStep.
        /// </summary>
        public const string WizardStep = "Step";

        /// <summary>
        /// The four AffiliatesFilter keys go together: a filter value, its category, that
        /// category's selection state and its parent.
        /// </summary>
        public const string AffiliatesFilterValue = "AffiliatesFilterValue";

        public const string AffiliatesFilterCategory = "AffiliatesFilterCategory";

        public const string AffiliatesFilterCategorySelectionState = "AffiliatesFilterCategorySelectionState";

        public const string AffiliatesFilterCategoryParent = "AffiliatesFilterCategoryParent";

        /// <summary>
        /// Longitude, latitude and radius of a map search go as three separate keys.
        /// </summary>
        public const string MapSearchLongitudeParameter = "MapSearchLongitudeParameter";

        public const string MapSearchLatitudeParameter = "MapSearchLatitudeParameter";

        public const string MapSearchRadiusParameter = "MapSearchRadiusParameter";

        public const string AffiliateQuery = "AffiliateQuery";

        public const string ChangePin = "ChangePin";

        /// <summary>
        /// Seven Epay keys follow, each value equal to its name.
        /// </summary>
        public const string EpayPaymentTriggerManually = "EpayPaymentTriggerManually";

        public const string EpayPaymentStatus = "EpayPaymentStatus";

        public const string EpayPayWithDefaultCard = "EpayPayWithDefaultCard";

        public const string EpayPayDefaultCard = "EpayPayDefaultCard";

        public const string EpayDefaultPaymentService = "EpayDefaultPaymentService";

        public const string EpayAuthenticationMethod = "EpayAuthenticationMethod";

        public const string EpayDigitizationStatus = "EpayDigitizationStatus";

        public const string CardClass = "CardClass";

        public const string CardRef = "CardRef";

        public const string ProductsRefs = "ProductsRefs";

        public const string NfcStatus = "NfcStatus";

        public const string GpsStatus = "GpsStastus";

        /// <summary>
        /// CameraAvailable is sent under CameraStatus.
        /// </summary>
        public const string CameraAvailable = "CameraStatus";

        public const string LockingMethod = "LockingMethod";

        public const string Country = "Country";

        /// <summary>
        /// Current step and total number of steps of a tutorial go as two keys.
        /// </summary>
        public const string TutorialCurrentStep = "TutorialCurrentStep";

        public const string TutorialNumberOfSteps = "TutorialNumberOfSteps";

        public const string BlockPermanentlyCard = "BlockPermanentlyCard";

        public const string RevealCardInfo = "RevealCardInfo";

        public const string ServiceFilteringName = "ServiceFilteringName";

        public const string ServiceFilteringService = "ServiceFilteringService";

        public const string SelectContactReason = "SelectContactReason";

        /// <summary>
        /// Status, response code and retry counter of a merchant EMV QR code transaction each have
        /// their own key.
        /// </summary>
        public const string MerchantEmvQrCodeTransactionStatus = "MerchantEmvQrCodeTransactionStatus";

        public const string MerchantEmvQrCodeTransactionResponseCode = "MerchantEmvQrCodeTransactionResponseCode";

        public const string MerchantEmvQrCodeTransactionRetryCounter = "MerchantEmvQrCodeTransactionRetryCounter";

        public const string NotificationTitle = "NotificationTitle";

        public const string NotificationDate = "NotificationDate";
    }
}
