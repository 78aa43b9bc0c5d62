namespace DradaDor.Core.Constants
{
    /// <summary>
    /// Navigation keys of the Core screens, as the modules register them in the navigation graph.
    /// </summary>
    public static class NavigationKeys
    {
        public const string AffiliatesNavigationKey = "Affiliates";
        public const string AffiliatesSearchNavigationKey = "AffiliatesSearch";
        public const string ChoosePassword = "ChoosePassword";
        public const string DeepLinkingResponse = "DeepLinkingResponse";
        public const string InboxChecker = "InboxChecker";
        public const string MerchantEmvQrCodePaymentTransaction = "MerchantEmvQrCodePaymentTransaction";
        public const string MerchantEmvQrCodeReader = "QrCodeReader";
        public const string MerchantEmvQrCodeTransactionStatus = "MerchantEmvQrCodeTransactionStatus";
        public const string OngoingProcessDeepLinking = "OngoingProcessDeepLinking";
        public const string PaymentMandatoryLockingMethod = "PaymentMandatoryLockingMethod";
    }
}
