namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Only Loaded is 0, so an unset value shows the loaded amount rather than the remaining one.
    /// </summary>
    public enum BalanceAmountDisplayType : int
    {
        Loaded = 0,
        Remaining = 1
    }

    /// <summary>
    /// Any is the 0 default, so a missing setting puts no compatibility restriction in place.
    /// </summary>
    public enum CompatibilityTypes : int
    {
        Any = 0,

        NfcEpay = 1,
    }

    public enum ContactUsTypes : int
    {
        None = 0,

        Call,

        Email,
    }

    /// <summary>
    /// Neither member has an explicit value. BenefitApi is therefore 0 and is what an unset value
    /// resolves to.
    /// </summary>
    public enum EndpointApiBase : int
    {
        BenefitApi,

        ScaChallenge
    }

    /// <summary>
    /// All members after None are numbered in sequence. Inserting one in the middle shifts every
    /// later value, which matters wherever these are stored or compared as numbers.
    /// </summary>
    public enum MoreLinkType : int
    {
        None = 0,

        Notification,

        RateAndFeedback,

        QAndA,

        LegalMentions,

        TermsAndConditions,

        DataProtections,

        ContactUs,

        ContactUsByMail,

        OnlineShop,

        Tutorial,

        UserProfile,
        TermsOfUse,
        PrivacyPolicy,
        ContactAndHelp,

        Legals,

        DataPrivacy
    }

    /// <summary>
    /// Hours is the 0 default for an unset period unit.
    /// </summary>
    public enum PeriodType : int
    {
        Hours = 0,

        Days,

        Miliseconds
    }

    /// <summary>
    /// Values run in declaration order from FirstName = 0. Add new fields only at the end to keep
    /// the existing numbers, for example Email = 11.
    /// </summary>
    public enum PersonalDataType : int
    {
        FirstName = 0,

        Salutation,

        LastName,

        Birthdate,

        IdNumber,

        PhoneNumber,

        OtpCode,

        IdentityCard,

        ImmigrationCard,

        Passport,

        Password,

        Email,

        ZipCode,
        Address,
    }

    /// <summary>
    /// Only the first member is set explicitly, so PhoneNumberVerificationAndCollection is 1.
    /// </summary>
    public enum PopinConditionType : int
    {
        /// <summary>
        /// Phone number needs verification.
        /// </summary>
        PhoneNumberNeedsVerification = 0,

        /// <summary>
        /// Phone number needs verification and has not been collected yet.
        /// </summary>
        PhoneNumberVerificationAndCollection
    }

    public enum PopinGroup : int
    {
        HomeGroup = 0,

        PaymentGroup
    }

    /// <summary>
    /// Members are numbered in order from Tutorial = 0. PaymentSplashApplePay is therefore 5.
    /// </summary>
    public enum PopinType : int
    {
        /// <summary>
        /// One time only, at opening app, after login
        /// </summary>
        Tutorial = 0,

        /// <summary>
        /// Weekly once only, at opening app, after login
        /// But only if user really uses application
        /// </summary>
        RateAndFeedback,

        /// <summary>
        /// One time only, at opening app, after login
        /// </summary>
        PhoneNumber,

        /// <summary>
        /// Weekly once only, at using EDR pay on screen app, error in EDR pay and Apple, device does not support NFC, purely informational - displayed only once ever
        /// </summary>
        PaymentSplashGPay,

        /// <summary>
        /// Weekly once only, at using EDR pay on screen app, error in EDR pay and Apple, device does not support NFC, purely informational - displayed only once ever
        /// </summary>
        PaymentSplashEPay,

        /// <summary>
        /// Weekly once only, at using EDR pay on screen app, error in EDR pay and Apple, device does not support NFC, purely informational - displayed only once ever
        /// </summary>
        PaymentSplashApplePay
    }

    public enum SettingsLinkType : int
    {
        RevealPin = 0,

        ChangePin
    }

    public enum TutorialPageTypes : int
    {
        Welcome = 0,

        Manage,

        Discover,

        Epay,

        VirtualCardFullMobile,

        VirtualCardSecurity,

        VirtualCardEnvironmentResponsibility
    }

    /// <summary>
    /// Values follow declaration order, so TrustedDevice is 5 and SecuritySettings is 6.
    /// </summary>
    public enum UserProfileGroupType
    {
        MyIdentity = 0,

        Address,

        PhoneNumber,

        AccountDetails,

        MarketingCommunication,

        TrustedDevice,
        SecuritySettings,
    }
}
