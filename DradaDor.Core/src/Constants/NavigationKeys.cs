namespace DradaDor.Core.Constants
{
    /// <summary>
    /// Navigation keys of the pages that are reached from more than one place; each value is the
    /// key its module registers the page's navigation node under.
    /// </summary>
    public static class NavigationKeys
    {
        public const string AffiliatesNavigationKey = "Affiliates";
        public const string AffiliatesSearchNavigationKey = "AffiliatesSearch";
        public const string ChoosePassword = "ChoosePassword";
        public const string DeepLinkingResponse = "DeepLinkingResponse";
        public const string InboxChecker = "InboxChecker";
        public const string OngoingProcessDeepLinking = "OngoingProcessDeepLinking";
        public const string MerchantEmvQrCodeReader = "QrCodeReader";
        public const string MerchantEmvQrCodePaymentTransaction = "MerchantEmvQrCodePaymentTransaction";
        public const string MerchantEmvQrCodeTransactionStatus = "MerchantEmvQrCodeTransactionStatus";
        public const string PaymentMandatoryLockingMethod = "PaymentMandatoryLockingMethod";
    }
}
