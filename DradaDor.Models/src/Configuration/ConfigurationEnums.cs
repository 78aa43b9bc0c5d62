namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Only Loaded is 0, so an unset value shows the loaded amount rather than the remaining one.
    /// </summary>
    public enum BalanceAmountDisplayType : int
    {
        Loaded = 0,
        Remaining = 1,

        // Names the callers use: the configuration and the balance detail cells name the same two.
        LoadedAmount = Loaded,

        RemainingAmount = Remaining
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

        // The contact form's and the rate screen's names of the same two ways: e-mail and a call.
        SendEmail = Email,

        Phone = Call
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

        DataPrivacy,

        // Names the callers use.
        Applications = 17,

        Help = 18,

        Help2 = 19,

        Legal = 20,

        News = 21,

        OpenWeb = 22,

        Reward = 23,

        Settings = 24,

        Websites = 25,

        VAS = 26,

        WhiteList = 27,

        TransactionHistory = 28,

        SDR = 29,

        ManageBenefits = 30,

        BlockCard = 31,

        MyProfile = 32,

        MyIntegraRedeemedCards = 33,

        Faq = 34,

        Shop = 35,

        DataPrivacyNotice = 36,

        TrustPilot = 37,

        ContactGroup = 38,

        ContactUsEmail = 39,

        LegalsGroup = 40,

        SendData = 41,

        RestrictProcessingPersonalData = 42,

        Unknown = 43,

        ContactUsPhone = 44,

        Version = 45,

        NONE = None,

        Support = 46,

        // The no-activation-code screen asks for the FAQ link as Faqs.
        Faqs = Faq,

        Email = 48,

        BrowserExternal = 49,

        DataProtection = 50,

        BrowserInternal = 51,

        Phone = ContactUsPhone,

        Mail = ContactUsEmail,

        FAQ = Faq
    }

    /// <summary>
    /// Hours is the 0 default for an unset period unit.
    /// </summary>
    public enum PeriodType : int
    {
        Hours = 0,

        Days,

        // Names the callers use. The reset-password texts name the period counted in hours
        // MonthlyPeriod.
        Miliseconds = 2,

        MonthlyPeriod = Hours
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

        // Names the callers use.
        Phone = PhoneNumber,

        Zipcode = ZipCode,

        Firstname = FirstName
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
        PhoneNumberVerificationAndCollection,

        // Names the callers use.
        PhoneNumberVerification = PhoneNumberNeedsVerification,

        PhoneVerificationOrCollection = PhoneNumberVerificationAndCollection
    }

    public enum PopinGroup : int
    {
        HomeGroup = 0,

        PaymentGroup,

        // Names the callers use.
        Home = 2,

        One = 3,

        BackendAsked = 4,

        Default = 5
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
        PaymentSplashApplePay,

        // Names the callers use.
        WalletVouchersNotAvailableInterTransaction = 6,

        DisableWalletOfflineProductTransaction = 7,

        DisableWalletOfflinePaymentTransaction = 8,

        // The rate pop-in, the phone number (SMS verification) pop-in and the wallet splash
        // screens, as the screens that record them and the pop-in manager name them.
        RateApp = RateAndFeedback,

        SmsVerification = PhoneNumber,

        ApplePayPopin = PaymentSplashApplePay,

        GooglePaySplashScreen = PaymentSplashGPay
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

        VirtualCardEnvironmentResponsibility,

        // The same pages under the names the tutorial screen's pictures and the view model's
        // pages give them, in the order above (the Epay page has three pictures).
        BasicAdvertising = Welcome,

        ContactlessPayment = Manage,

        CardActivation = Discover,

        VirtualCardSetup = Epay,

        BalanceCheck = VirtualCardFullMobile,

        LostOrStolenOrExpiredCard = VirtualCardSecurity,

        CountersSideCardAreIncomplete = VirtualCardEnvironmentResponsibility,

        MobileOnlyInfo = VirtualCardFullMobile,

        SecurityInfo = VirtualCardSecurity,

        EnvironmentResponsibility = VirtualCardEnvironmentResponsibility,

        TheApp = Manage,

        VeltalixWorld = Discover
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

        // Names the callers use.
        FirstName = 7,

        IdNumber = 8,

        Email = 9,

        BirthDate = 10,

        Phone = Contact,

        Location = Address,

        Alert = 13,

        Contact = 14,

        Identity = 15
    }
}
