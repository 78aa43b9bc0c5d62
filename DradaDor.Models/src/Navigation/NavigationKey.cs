namespace DradaDor.Models.Navigation
{
    /// <summary>
    /// Keys of the navigation graph's modules and pages that several modules share.
    /// </summary>
    public static class NavigationKey
    {
        public const string CoreModuleKey = "Core";

        public const string StartKey = "Start";

        public const string IntroductivePageKey = "IntroductivePage";

        public const string MainPageKey = "MainPage";

        public const string HomePageKey = "HomePage";

        public const string CardsListKey = "CardsList";

        public const string CardsList = CardsListKey;

        public const string AuthorizeKey = "Authorize";

        public const string TutorialKey = "Tutorial";

        public const string CountrySelectionKey = "CountrySelection";

        public const string CountryProviderKey = "CountryProvider";

        public const string BiometricsRegistrationKey = "BiometricsRegistration";

        public const string EditPhoneNumberKey = "EditPhoneNumber";

        public const string PhoneNumberPopinKey = "PhoneNumberPopin";

        public const string PendingRequestListKey = "PendingRequestList";

        public const string RateAndFeedbackKey = "RateAndFeedback";

        public const string RequestResetPasswordKey = "RequestResetPassword";

        public const string Affiliates = "Affiliates";

        public const string AffiliatesSearch = "AffiliatesSearch";

        public const string AffiliatesFilterList = "AffiliatesFilterList";

        /// <summary>
        /// Where "home" leads: the home page when the country has one, else the cards list.
        /// </summary>
        public static string GetHomePageDestinationKey(bool isHomePageAvailable)
            => isHomePageAvailable ? HomePageKey : CardsListKey;
    }
}
