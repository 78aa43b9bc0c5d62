using System;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums.Authorization;

namespace DradaDor.Models.Enums
{
    /// <summary>
    /// Values are explicit, so members can be reordered without changing their numbers. Renumbering
    /// them changes the meaning of any stored or exchanged value.
    /// </summary>
    public enum AddCardChannelType
    {
        /// <summary>
        /// User will provide the code manually.
        /// </summary>
        None = 0,

        /// <summary>
        /// Email is the channel the customer will provide the code sent by email.
        /// </summary>
        Email = 1,

        /// <summary>
        /// Phone is the channel the customer will provide the code sent by sms.
        /// </summary>
        Phone = 2,

        /// <summary>
        /// Account Holder is the channel the customer will provide the code sent by email from Account Holder.
        /// </summary>
        Provided = 3,

        /// <summary>
        /// The customer will provide an encrypted pin sent by sms.
        /// </summary>
        EncryptedPin = 4,

        /// <summary>
        /// PersonalIdentificationNumber is derived from email or phone based on what is provided.
        /// </summary>
        PersonalIdentificationNumber = 5,

        // Names the callers use. The one-time password page names the channels by what the user
        // types: the code e-mailed to the hint (VirtualCard), the card's PIN (ChangePin), the
        // personal numeric code (CardReferenceAndControlKey) or the code texted with no phrase
        // (WithNoSecurityPhrase).
        Unknown = 6,

        ChangePin = EncryptedPin,

        VirtualCard = Email,

        CardReferenceAndControlKey = PersonalIdentificationNumber,

        WithNoSecurityPhrase = Phone
    }

    /// <summary>
    /// None = 0 stands for "cannot add". A default or unset status therefore blocks adding a card.
    /// </summary>
    public enum AddCardStatusType
    {
        /// <summary>
        /// User couldn't add card.
        /// </summary>
        None = 0,

        /// <summary>
        /// User can add card.
        /// </summary>
        Pending = 1,

        /// <summary>
        /// User has already added card.
        /// </summary>
        Active = 2,

        // Names the callers use.
        Unknown = 3,

        Association = 4
    }

    /// <summary>
    /// AffiliateProducts is 0, so it is the strategy used when nothing is set.
    /// </summary>
    public enum AffiliateProductStrategy : int
    {
        AffiliateProducts = 0,

        UserProducts,
        NoProducts,

        // Names the callers use.
        ActiveOnly = 3,

        NoFilter = 4,

        Strategy = 5,

        User = 6
    }

    public enum AffiliatesApiStrategy : int
    {
        Affiliates = 0,

        AffiliatesByCard,

        // Names the callers use.
        Default = 2,

        WebSearchStrategy = 3,

        CardSearchStrategy = 4
    }

    /// <summary>
    /// Abbreviated is 0 and is the default display kind. Worked examples of its rules: 42.5 shows
    /// as "42.50", and 250.7 shows as "250" or "251" depending on rounding.
    /// </summary>
    public enum AmountDisplayKind : int
    {
        /// <summary>
        /// Simulates the rule:
        /// 1. "xx.xx" Amounts less than 100 (including decimals) are displayed with two decimals.
        /// 2. "xxx" Amounts between 100 and 9999 are displayed without decimals. 
        /// 3. "x.xk" Amounts greater than 9999 are displayed in k (no decimals), whereby the 4th digit (which is not displayed) is rounded up or down.
        /// 4. The account balance never displays in M (Million).
        /// </summary>
        Abbreviated = 0,

        /// <summary>
        /// Shows all digits, including decimals.
        /// </summary>
        AllDigits,

        /// <summary>
        /// Shows all digits, without decimals.
        /// </summary>
        AllDigitsWithoutDecimals,

        /// <summary>
        /// Hides all digits.
        /// </summary>
        Hidden,

        // Names the callers use. The styles read Digits and DigitsGray as the digit kinds (no
        // magnitude letter; DigitsGray without decimals) and NoBalance as no amount shown; the
        // configuration's Default is the default kind.
        DigitsGray = AllDigitsWithoutDecimals,

        Digits = AllDigits,

        NoBalance = Hidden,

        SolidaireVR = 7,

        VR = 8,

        Unknown = 9,

        Default = Abbreviated,

        ThreeDecimal = 11
    }

    /// <summary>
    /// Every error state is negative, NotStarted is 0 and progress states are positive, so a check
    /// of value &lt; 0 catches all errors. Value 3 is unused: Completed is 4.
    /// </summary>
    public enum CardDigitizationStatus
    {
        OnError = -3,
        OnErrorWithRetry = -2,
        OnErrorWithDeleteAndRetry = -1,
        NotStarted = 0,
        WaitingInstallation = 1,
        WaitingActivation = 2,
        Completed = 4,

        // The states below are the ones the wallet services and the digitization screen name. A
        // card digitization starts waiting for the card's installation (stored as 1), the
        // provisioned token then waits for its activation (its payment keys), and the resumed
        // token is completed; the errors are the three above.
        None = 5,
        NotPresent = 6,
        Pending = WaitingInstallation,
        Waiting = WaitingActivation,
        Digitized = Completed,
        Retry = OnErrorWithRetry,
        DeleteAndRetry = OnErrorWithDeleteAndRetry,
        Ineligible = OnError,
        BeingSetup = WaitingActivation,
        ProcessingValidation = 14,
        WaitingValidation = WaitingInstallation,
        Processing = WaitingActivation,
        Active = Completed,
        Suspended = 18,
        Failed = OnError,
        Deleted = 20,
        DeletionFailed = 21,
        FatalError = 22,
        FetchMobileAppInfo = 23,
        Requested = 24
    }

    /// <summary>
    /// Values are explicit, and None = 0 means a default value reads as not blocked.
    /// </summary>
    public enum BlockingReasonType : int
    {
        /// <summary>
        /// No Block
        /// </summary>
        None = 0,

        /// <summary>
        /// Lost
        /// </summary>
        Lost = 1,

        /// <summary>
        /// Damaged
        /// </summary>
        Damaged = 2,

        /// <summary>
        /// Stolen
        /// </summary>
        Stolen = 3,

        /// <summary>
        /// Replace
        /// </summary>
        Replace = 4,

        // Names the callers use.
        LostCard = Lost,

        StolenCard = Stolen,

        // The reason modal's third row (after lost and stolen) is the damaged card that the
        // labels and the API's reasons know.
        FraudSuspect = Damaged,

        Unkwon = 8,

        FormFactorSwitch = 9
    }

    /// <summary>
    /// Authenticate is 0, so authentication is what an unset value selects.
    /// </summary>
    public enum BrowserAuthentificationStrategy
    {
        Authenticate = 0,

        NoAuthenticate,

        // Names the callers use.
        WeblinkPageFragment = 2,

        DoNotForwardUser = 3,

        None = 4,

        NoToken = 5
    }

    /// <summary>
    /// Plastic is 0, so an unset form factor reads as a plastic card.
    /// </summary>
    public enum CardFormFactor : int
    {
        Plastic = 0,

        Virtual,

        // Names the callers use.
        DigitalCard = Virtual,

        Physical = Plastic
    }

    /// <summary>
    /// Type of identifiers we use to populate our Card models.
    /// </summary>
    public enum CardIdentifiers : int
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Pan
        /// </summary>
        Pan,

        /// <summary>
        /// Csn
        /// </summary>
        Csn,

        /// <summary>
        /// Unknown
        /// </summary>
        Unknown,

        // Names the callers use: the masked PAN (card number) and the card reference shown as the
        // serial number.
        CardReference = Csn,

        MaskedPan = Pan,

        Reference = Csn,

        CardNumber = Pan
    }

    /// <summary>
    /// Default is 0. Loading with digitization has to be requested explicitly.
    /// </summary>
    public enum CardLoadingStrategy
    {
        Default = 0,

        WithDigitization,

        // Names the callers use.
        Digitization = WithDigitization
    }

    /// <summary>
    /// Choices: FrontCenter/FrontBottomRight/BackTopRight/BackMiddleLeft/BackCenter/BackMiddleRight/BackBottomRight/BackTopLeft (numbers to be pushed on per card)
    /// </summary>
    public enum CardNumberPosition : int
    {
        None = 0,

        FrontCenter = 1,

        BackTopRight = 2,

        BackMiddleLeft = 3,

        BackCenter = 4,

        BackMiddleRight = 5,

        BackBottomRight = 6,

        FrontBottomRight = 7,

        BackTopLeft = 8,

        // Names the callers use.
        Left = 9
    }

    /// <summary>
    /// Card Number Type
    /// </summary>
    public enum CardNumberType : int
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Stickered number
        /// </summary>
        Csn,

        /// <summary>
        /// Hidden Card Number
        /// </summary>
        Pan,

        // Names the callers use.
        Numeric = 3,

        Serial = 4
    }  

    /// <summary>
    /// Position of the current card in a group of cards.
    /// </summary>
    public enum CardPositioning : int
    {
        /// <summary>
        /// Single is 0 and stands for a card that is not part of a group. First, Middle and Last
        /// only apply to groups.
        /// </summary>
        Single = 0,

        First,

        Middle,

        Last,

        // Names the callers use.
        Stack = Middle
    }

    /// <summary>
    /// Card provider's codes.
    /// </summary>
    public enum CardProvider
    {
        /// <summary>
        /// Values are explicit codes. None = 0 covers an unset provider.
        /// </summary>
        None = 0,

        Mastercard = 1,

        Visa = 2
    }

    /// <summary>
    /// Eligible is 0, so a default value reads as eligible. Any parse or mapping that leaves it
    /// unset therefore allows renewal.
    /// </summary>
    public enum CardRenewalEligibilityType
    {
        Eligible = 0,

        NotEligible,

        EligibleWithFee,

        InsufficientFund,

        // Names the replacement-fee screens use: eligible with the fee (the balance pays it) or
        // not, for want of funds.
        RenewPermitted = EligibleWithFee,

        NotRenewPermitted = InsufficientFund,

        ENOUGH_AMOUNT = EligibleWithFee,

        INSUFFICIENT_AMOUNT = InsufficientFund
    }

    /// <summary>
    /// Describes a category of <see cref="CardSettingsType"/> in the customer view.
    /// </summary>
    public enum CardSettingsCategory
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// General
        /// </summary>
        General = 1,

        /// <summary>
        /// Manage My Card
        /// </summary>
        ManageMyCard = 2,

        /// <summary>
        /// Veltalix Pay
        /// </summary>
        VeltalixPay = 3,

        /// <summary>
        /// Google Pay
        /// </summary>
        GooglePay = 4,

        // Names the callers use.
        Settings = 5,

        Basic = 6,

        Info = 7,

        GeneralSettings = 8,

        ManageYourCard = 9,

        GooglePayAndWallet = GooglePay
    }

    /// <summary>
    /// Describes the different types of <see cref="CardSettingsCategory"/> settings.
    /// </summary>
    public enum CardSettingsType
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Card Notifications
        /// </summary>
        Notifications = 1,

        /// <summary>
        /// Card reveal pin
        /// </summary>
        RevealPin = 2,

        /// <summary>
        /// Change pin
        /// </summary>
        ChangePin = 3,

        /// <summary>
        /// Block Card temporarily
        /// </summary>
        BlockCardTemporarily = 4,

        /// <summary>
        /// Block Card permanently
        /// </summary>
        BlockCardPermanently = 5,

        /// <summary>
        /// Remove Card
        /// </summary>
        RemoveCard = 6,

        /// <summary>
        /// Ask for card replacement
        /// </summary>
        AskForCardReplacement = 7,

        /// <summary>
        /// Set the default payment card
        /// </summary>
        SetDefaultPaymentCard = 8,

        /// <summary>
        /// Delete the payment card
        /// </summary>
        DeletePaymentCard = 9,

        /// <summary>
        /// Payment card status
        /// </summary>
        PaymentCardStatus = 10,

        /// <summary>
        /// Card activation
        /// </summary>
        ActivateCard = 11,

        /// <summary>
        /// No activation code
        /// </summary>
        NoActivationCode = 12,

        /// <summary>
        /// Card Reveal
        /// </summary>
        CardReveal = 13,

        /// <summary>
        /// Ask for plastic card
        /// </summary>
        AskForPlasticCard = 14,

        /// <summary>
        /// Card Usage Info
        /// </summary>
        CardUsageInformation = 15,

        // Names the callers use.
        DeleteCard = 16,

        OptNoReload = 17,

        BankTransfer = 18,

        PayInShop = 19,

        ThirdPartyReload = 20,

        // The activation entry; the configuration names it ActivateCard.
        BindAndActivateCard = ActivateCard,

        BindAndActivateWithoutCardReader = 22,

        Materialization = 23,

        CardNotification = 24
    }

    /// <summary>
    /// No member is explicit, so Activated is 0 and None is 17. A default or unset CardStatus
    /// therefore reads as Activated, not None. Appending new members before None changes None's
    /// value.
    /// </summary>
    [Serializable]
    public enum CardStatus : int
    {
        Activated,

        Activating,

        Active,

        Blacklisted,

        Blocked,

        Blocking,

        Damaged,

        Expired,

        Inactive,

        InProduction,

        Issued,

        Lost,

        Stolen,

        UnBlocking,

        Succeeded,

        Other,

        Delivering,

        None,

        // Names the callers use.
        Undefined = 18,

        Unknown = Undefined,

        // A replacement card the issuer has ordered is in production until it is activated.
        Ordered = InProduction
    }

    /// <summary>
    /// Values follow declaration order from Chil = 0, with Unknown last at 29. New types inserted
    /// before Unknown shift its number.
    /// </summary>
    public enum CardTypes : int
    {
        Chil = 0,

        Cult,

        Ecol,

        Eclu,

        Educ,

        Esav,

        Flxb,

        Food,

        Gift,

        Heal,

        Holi,

        Home,

        Meal,

        Payr,

        Psoc,

        Smer,

        Smnu,

        Sncu,

        Tran,

        Wabu,

        Cexp,

        Fnfl,

        Hfle,

        LFLE,

        Wacl,

        Cpay,

        Inre,

        Psol,

        Psop,

        Unknown,

        // Names the callers use.
        MenuCard = 30,

        MedellinCard = 31,

        SodexoCard = 32,

        ChoiceCard = 33,

        SueldoCard = 34,

        CheqEntradaCard = 35,

        CheqComidaCard = 36,

        CheqRestaurantCard = 37,

        CheqCombustibleCard = 38,

        MultiCard = 39,

        TicketUnique = 40,

        TicketUniqueCard = 41,

        EdenPlusCard = 42,

        SharepassCard = 43,

        ExpenseCard = 44,

        Travel = 45,

        AC = 46,

        HB = 47,

        VeltalixDigital = 48,

        EcocheqEmployed = 49,

        EcocheqSelfEmployed = 50,

        EcoCTCardholder = 51,

        EcocheqMotability = 52,

        UpChileCard = 53,

        AccountCard = 54,

        VeltalixGift = 55,

        VeltalixLunch = 56,

        VeltalixHybrid = 57,

        EcocheqNetWorkingCard = 58,

        TicketRestaurantMultiserviceCard = 59,

        CommissionWorkerCard = 60,

        MealpassCard = 61,

        MealpassPrepaidCard = 62,

        UpFrance = 63,

        UpAvantagesFrance = 64,

        TicketCompleat = 65,

        TicketCompleatMultiDevice = 66,

        VeltalixLounge = 67,

        Premium = 68,

        Cadhoc = 69,

        ExpiringBalance = 70,

        None = 71,

        Undefined = 72
    }

    /// <summary>
    /// App is 0, so an unset block type falls to App. The inline notes mark App and Multiwallet as
    /// paths Emv cards should not take.
    /// </summary>
    public enum CardsBlockType
    {
        App = 0, // Emv should not enter here

        Call,

        Combined,

        CombinedWithFee,

        CombinedWithMaterialization,

        Multiwallet, // Emv should not enter here

        // Names the callers use.
        ClickToCall = Call,

        AppFlow = App,

        CombinedFlow = Combined,

        CombinedFlowWithFee = CombinedWithFee,

        MultiwalletFlow = Multiwallet,

        PermanentByCardWithProvidedFormFactor = 11
    }

    public enum CardsUpdateStrategy : int
    {
        Cards = 0,

        SingleCard,

        // Names the callers use.
        Api = 2,

        Specific = 3
    }

    /// <summary>
    /// No member is explicit, so AppleGreen is 0 and is what a default Colors value resolves to.
    /// </summary>
    [Serializable]
    public enum Colors : int
    {
        AppleGreen,

        SpanishGray,

        VeltaLix,

        Orange,

        Yellow,

        White,

        Grey,

        // Names the callers use.
        Primary = 7,

        Blue = 8,

        Violet = 9,

        Green = 10,

        Red = 11,

        Transparent = 12,

        Undefined = 13
    }

    public enum ComplementariesContentType : int
    {
        Text = 0,

        Html,

        // Names the callers use.
        PlainText = 2
    }

    /// <summary>
    /// None is 0. The other values follow declaration order, so SmsPay is 6.
    /// </summary>
    public enum ContactLessPayment : int
    {
        None = 0,

        VeltalixPay,

        GooglePay,

        ApplePay,

        SamsungPay,

        MerchantEmvQrCode,

        SmsPay,

        // Names the callers use. The card's wallets are parsed from its DTO ("veltalix_pay",
        // "google_pay", "emv_qr_code"...), the payment configuration names its providers (Epay,
        // GooglePay, QrCodePay), and the facades and wallet services carry their own names: each
        // is the provider above it stands for, so a facade finds the cards and the configuration
        // entry it serves.
        EPay = VeltalixPay,

        GPay = GooglePay,

        // The Android device-lock screen names the phone's own wallet AndroidPay: the one that
        // opens it on Android is Veltalix Pay (EPay).
        AndroidPay = VeltalixPay,

        Epay = EPay,

        EpayGooglePayContactless = VeltalixPay,

        GoogleWallet = GooglePay,

        SlidePay = 12,

        EmvQRCode = MerchantEmvQrCode,

        Emvqrcode = EmvQRCode,

        VeltalixPayment = VeltalixPay,

        GooglePayment = GooglePay,

        SamsungPayment = SamsungPay,

        ApplePayment = ApplePay,

        Unknown = 18,

        // The lock screen's texts name the wallet it was opened for: NotAvailable the QR code
        // payment's texts, Unlocked Veltalix Pay's.
        NotAvailable = MerchantEmvQrCode,

        Unlocked = VeltalixPay,

        Information = 21,

        NotAvailableDueToPartner = 22,

        GPayAndroid = GooglePay,

        AppleWallet = ApplePay,

        VeltalixPayAuth = EPay,

        ApplePayAuth = ApplePay,

        GooglePayAuth = GooglePay,

        Qrpay = MerchantEmvQrCode,

        Any = 29,

        QrCodePay = MerchantEmvQrCode,

        Hce = 31,

        Nfc = 32
    }

    public enum CountryConfigurationType
    {
        Features = 0,

        Technical,

        // Names the callers use.
        FeaturesConfiguration = 2,

        // The sources the modules declare: each names the configuration whose
        // UpdateNavigationGraph overload the module overrides (ModuleBase's default included).
        PTR = Features,

        Resources = Technical,

        Carbon = Features,

        Open = 6,

        None = 7,

        ApplicationInformation = Technical
    }

    /// <summary>
    /// Explicit values 0 to 25 with no gaps. Keep the numbers stable, because they identify the
    /// decline reason.
    /// </summary>
    [Serializable]
    public enum DeclinedReasonType
    {
        None = 0,

        Terminal_Unknown = 1,

        Funds_Insufficient = 2,

        Pin_Incorrect = 3,

        Pan_Incorrect = 4,

        Card_Expired = 5,

        Merchant_Not_Accepted = 6,

        Recurring_Transaction_Not_Allowed = 7,

        Card_Not_Active = 8,

        Card_Blocked = 9,

        Transaction_Type_Not_Allowed = 10,

        Pin_Tries_Exceeded = 11,

        Internal_Error = 12,

        Merchant_Blocked = 13,

        Account_Not_Active = 14,

        Contactless_Limit_Exceeded = 15,

        Card_Data_Invalid = 16,

        Currency_Invalid = 17,

        Cvc2_Card_Data_Invalid = 18,

        Number_Tries_Exceeded = 19,

        Expiry_Date_Card_Invalid = 20,

        Balance_Limit_Exceeded = 21,

        Cvc2_Number_Tries_Exceeded = 22,

        Transaction_Amount_Limit_Exceeded = 23,

        Transaction_Limit_Exceeded = 24,

        Cross_Border_Transaction_Not_Allowed = 25,

        // Names the callers use.
        UnknownTerminal = Terminal_Unknown,

        InsufficientFunds = Funds_Insufficient,

        IncorrectPin = Pin_Incorrect,

        IncorrectPan = Pan_Incorrect,

        ExpiredCard = Card_Expired,

        MerchantNotAccepted = Merchant_Not_Accepted,

        RecurringTransactionNotAllowed = Recurring_Transaction_Not_Allowed,

        InactiveCard = Card_Not_Active,

        BlockedCard = Card_Blocked,

        TransactionNotAllowed = Transaction_Type_Not_Allowed,

        PinAttemptsExceeded = Pin_Tries_Exceeded,

        InternalError = Internal_Error,

        MerchantBlocked = Merchant_Blocked,

        InactiveAccount = Account_Not_Active,

        NoContactlessLimitExceeded = Contactless_Limit_Exceeded,

        InvalidCardData = Card_Data_Invalid,

        InvalidCurrency = Currency_Invalid,

        InvalidCvc2CardData = Cvc2_Card_Data_Invalid,

        NumberAttemptsExceeded = Number_Tries_Exceeded,

        InvalidActivationDateOrCard = Expiry_Date_Card_Invalid,

        BalanceHold = Balance_Limit_Exceeded,

        InvalidCvc2NumberAttemptsExceeded = Cvc2_Number_Tries_Exceeded,

        MaximumTransactionAmount = Transaction_Amount_Limit_Exceeded,

        MaximumOperations = Transaction_Limit_Exceeded,

        BorderCrossingNotAllowed = Cross_Border_Transaction_Not_Allowed
    }

    /// <summary>
    /// None is 0, so a link with no recognised action maps to None.
    /// </summary>
    public enum DeepLinkingActionType : int
    {
        None = 0,

        ChangeEmail,

        VerifyEmail,

        ResetPassword,

        BatchNotification,

        // Names the callers use. The URL parser and the configuration name the links
        // ActiveAccount, ChangeEmail, ResetPassword and BatchDeeplink; the strategy factory
        // names the pages (VerifyEmailPage...); the start names the flows: the account
        // activation signs up (SignUp), the password reset leads to the log in (Login), the
        // e-mail change goes on in the open session (OngoingProcess), a Batch link opens the
        // inbox (BatchInbox).
        VerifyEmailPage = VerifyEmail,

        ChangeEmailPage = ChangeEmail,

        ResetPasswordPage = ResetPassword,

        SignUp = VerifyEmail,

        Login = ResetPassword,

        OngoingProcess = ChangeEmail,

        BatchInbox = BatchNotification,

        NotPage = None,

        ActiveAccount = VerifyEmail,

        BatchDeeplink = BatchNotification
    }

    public enum DeepLinkingResponseMessageType : int
    {
        Success = 0,

        Invalid
    }

    /// <summary>
    /// Stored as short. Pending has no explicit value and follows NotDigitized, so it is 3.
    /// Suspended, not a "none" state, is the 0 default.
    /// </summary>
    public enum DigitalCardStatus : short
    {
        Suspended = 0,

        Activated = 1,

        NotDigitized = 2,

        Pending,

        // Names the callers use.
        Created = 4,

        Unknown = 5,

        // The wallet's usable card: the wallets report it Active, the screens test Available.
        Available = Activated,

        CHForceDebit = 7,

        None = 8,

        CardNotRecognized = 9,

        Inactive = 10,

        // A wallet card suspended by its issuer (the wallet's push, the SDK's Suspended state) is
        // the inactive card that shows as suspended.
        TemporarilySuspended = Inactive,

        Active = Activated,

        Locked = Inactive,

        DigitalCardRemoved = 14,

        PendingActivation = Pending,

        NotDigitised = NotDigitized,

        // A card the wallet no longer holds: Google Pay reports it removed, the removal screens
        // test Deleted.
        Deleted = DigitalCardRemoved,

        NotSet = 18,

        Digitised = 19
    }

    /// <summary>
    /// Completed is 0 with no explicit values. A default or unset deletion status therefore reads
    /// as Completed.
    /// </summary>
    public enum DigitizationDeletionStatus
    {
        Completed,

        Pending,

        Canceled,

        Failed,

        // Names the callers use: the wallets report a deletion done as Deleted (Veltalix Pay) or
        // Successful (Google Pay), which the Google Pay facade tests as DeleteCardSuccess, and one
        // that failed as Error or Exception.
        Deleted = Completed,

        DeleteCardSuccess = Completed,

        Successful = Completed,

        Error = Failed,

        Exception = Failed
    }

    /// <summary>
    /// Card is 0, so an unset device type reads as Card, not Unknown, which is 5.
    /// </summary>
    public enum DigitizationDeviceType
    {
        /// <summary>
        /// Card device
        /// </summary>
        Card = 0,

        /// <summary>
        /// Phone device
        /// </summary>
        Phone,

        /// <summary>
        /// Computer device
        /// </summary>
        Computer,

        /// <summary>
        /// Tablet device
        /// </summary>
        Tablet,

        /// <summary>
        /// Wearable device
        /// </summary>
        Wearable,

        /// <summary>
        /// Unknown device type
        /// </summary>
        Unknown,

        /// <summary>
        /// Other device
        /// </summary>
        Other
    }

    /// <summary>
    /// Digitized token status.
    /// </summary>
    public enum DigitizationTokenStatus
    {
        /// <summary>
        /// Indicates that the current payment pass is active.
        /// </summary>
        Active = 0,

        /// <summary>
        /// Indicates that the current payment pass is blocked.
        /// </summary>
        Blocked,

        /// <summary>
        /// Indicates that the current payment pass is deleted.
        /// </summary>
        Deleted,

        /// <summary>
        /// Indicates that the current payment pass is unknown.
        /// </summary>
        Unknown,

        // Names the callers use.
        Unspecified = 4
    }

    /// <summary>
    /// SetupNewPassword is 0 and is the step an unset value starts on.
    /// </summary>
    public enum EditPasswordStep : int
    {
        SetupNewPassword = 0,

        Success,

        Error,

        // Names the callers use.
        Introduction = 3
    }

    /// <summary>
    /// None is 0, so encryption only applies when TripleDesBase64 is set explicitly.
    /// </summary>
    public enum EncryptionStrategy : int
    {
        None = 0,

        TripleDesBase64,

        // Names the callers use.
        TripleDESBase64 = TripleDesBase64
    }

    public enum EntityCultureType : int
    {
        Default = 0,

        El,

        // Names the callers use.
        FrCh = 2,

        None = 3
    }

    /// <summary>
    /// Unknown is 0 for errors that match neither listed kind.
    /// </summary>
    public enum ErrorKind : int
    {
        Unknown = 0,

        /// <summary>
        /// An exception from <see cref="Veltalix.Services.SDK.Exceptions.MyServiceException"/>.
        /// </summary>
        ServiceErrorKind,

        /// <summary>
        /// An exception from <see cref="DradaDor.BL.Presenters.DigitalCardException"/>.
        /// </summary>
        DigitalCardErrorKind,

        // Names the callers use.
        Action = 3,

        Standard = 4,

        DigitalCard = 5,

        Service = 6,

        None = 7,

        ServiceError = 8,

        DigitalCardError = DigitalCard,

        TokenExpired = 10
    }

    /// <summary>
    /// None has no explicit value but is first, so it is 0 and means no warning.
    /// </summary>
    public enum ErrorWarningOnAccountLogin
    {
        None,

        IsLoginExpired,

        IsLoginFailed,

        IsLoginFailedNoConnection,

        IsFeatureConfigurationNull,

        IsAccountBlocked,

        // Names the callers use. A session the server ended: the welcome page's view model sets
        // ExpiredToken, its activity shows the session-expired text for ExpiredRefreshToken.
        ExpiredRefreshToken = IsLoginExpired,

        // A failed login: the login page sets AuthenticationFailure, the welcome page shows the
        // login-failed text for FailedRefreshToken.
        FailedRefreshToken = IsLoginFailed,

        // A configuration error after login: the welcome page's view model sets InternalError,
        // its activity shows the service-not-available text for NoConfiguration.
        NoConfiguration = IsFeatureConfigurationNull,

        // An account blocked: by SCA (the welcome page's view model sets DisabledAccountDueToSca)
        // or locked at login (the login page sets AccountLocked); the activity shows the
        // account-blocked text for AccountBlocked.
        AccountBlocked = IsAccountBlocked,

        AccountLocked = IsAccountBlocked,

        AuthenticationFailure = IsLoginFailed,

        ExpiredToken = IsLoginExpired,

        DisabledAccountDueToSca = IsAccountBlocked,

        InternalError = IsFeatureConfigurationNull,

        // No error: a login result without one carries None (its writer's 0), which the
        // fingerprint page reads as NoError.
        NoError = None,

        // Read by the SCA pages; no login result sets them.
        ErrorCHG17 = 16,

        AccountDeactivated = 17
    }

    /// <summary>
    /// Values follow declaration order from ButtonSkipLogin = 0. Insert new features only at the
    /// end to keep existing numbers, for example HasMultiwallet = 29.
    /// </summary>
    public enum Feature
    {
        ButtonSkipLogin = 0,

        ButtonAddCard,

        BalanceExpirationDateForTr,

        RtnNotifications,

        AffiliatesCategories,

        ButtonSearch,

        BalanceDetails,

        AffiliatePreviewGallery,

        RateAndFeedback,

        AffiliatesFilters,

        Tutorial,

        MyProfile,

        SearchWithSuggestions,

        CreateAccount,

        TutorialPopIn,

        ActivateCard,

        StrongCustomerAuthentication,

        EngagementPage,

        Mileage,

        ButtonDeliveryScooter,

        ContactUsForm,

        BiometricsAuthentication,

        HideLastExpiringAmount,

        DeleteAccountWithWarnings,

        EngagementLayout,

        NotificationWithSubtitle,

        NotificationsInbox,

        DisableCardIdentifies,

        SmsPayment,
        HasMultiwallet,

        // Names the callers use; where a caller names a feature of the list above in its own
        // words (the add-card button, the delivery scooter, native biometrics...), it is that one.
        BatchNotifications = 30,

        MultiWallet = HasMultiwallet,

        HomePage = 32,

        MyNotifications = 33,

        Information = 34,

        TrustPilot = 35,

        NewNativeFormEmail = 36,

        ActivateCardFeature = ActivateCard,

        BalanceExpirationDateDisplay = 38,

        BalanceActivationOrSecurityDetails = 39,

        AddCard = ButtonAddCard,

        AffiliatesFilteredByCategories = 41,

        Scooter = ButtonDeliveryScooter,

        SearchHere = 43,

        MapFilter = 44,

        OpenCardList = 45,

        PWA_678_Multiwallet = 46,

        PwaResilience_1859_NoLocationCsnPan = 47,

        BuyingRequest = 48,

        Multiwallet = MultiWallet,

        CompletePersonalisation = 49,

        AddNewProduct = 50,

        DisplayLayout = 51,

        BalanceDetail = BalanceDetails,

        MultiCardsUpdate = 53,

        SkipIntroductivePageButton = ButtonSkipLogin,

        DisplayBalanceExpirationDate = 55,

        BiometricNative = BiometricsAuthentication,

        ConfigurationDeleteAccountWarnings = DeleteAccountWithWarnings,

        EnableNativeBiometrics = BiometricsAuthentication,

        EnhancedBenefits = 59,

        IdemiaScaCompatibility = 60,

        UpdateAuthenticatedUserSettings = 61
    }

    public enum GooglePlacesSearchType : int
    {
        Address = 0,

        Cities,

        // Names the callers use.
        City = Cities,

        Addresses = Address,

        Undefined = 4
    }

    /// <summary>
    /// None is 0, so a missing salutation maps to None.
    /// </summary>
    public enum HonorificPerson : int
    {
        None = 0,

        Mr,

        Mrs,

        // Names the callers use.
        Unknown = None
    }

    /// <summary>
    /// Choices: IdentityCard, Passport, and ImmigrationCard.
    /// </summary>
    public enum IdDocumentType : int
    {
        /// <summary>
        /// None is 0 for no document chosen.
        /// </summary>
        None = 0,

        IdentityCard,

        Passport,

        ImmigrationCard,

        // Names the callers use. The type button, the sign-up's ID screen (CUIL) and the
        // profile's ID screen (Empty) test these where the view model leaves None (no type
        // picked yet); Peru's DNI is its identity card.
        NotSelected = None,

        CUIL = None,

        DNI = IdentityCard,

        Empty = None,

        // Names the callers use.
        NotDefined = 8
    }

    /// <summary>
    /// Cards is 0, so it is the tab an unset value selects, even though Home is 7.
    /// </summary>
    public enum MainPageTab
    {
        Cards = 0,

        Discover,

        Outlets,

        Deals,

        News,

        Benefits,

        More,

        Home,

        AccountMenu,

        // Names the callers use, each for the tab above that it shows (TabsService, TabHelper,
        // MainActivity and MainPageViewModel each name the tabs their own way).
        HomePage = Home,

        Payment = Home,

        Wallets = Cards,

        MyWallet = Home,

        Card = Home,

        CardsList = Cards,

        CardList = Cards,

        MyCards = Cards,

        MyMap = Discover,

        Places = Discover,

        DiscoverExpanded = Discover,

        VeltalixBenefits = Benefits,

        Account = AccountMenu,

        Profile = AccountMenu,

        MerchantProfile = AccountMenu,

        MoreTab = More
    }

    /// <summary>
    /// None is 0, so no materialization path is taken unless one is set.
    /// </summary>
    public enum MaterializationStrategyType : int
    {
        None = 0,

        WebView,

        Native,

        // Names the callers use.
        Auto = 3,

        Unknown = 4,

        UnderSite = 5
    }

    /// <summary>
    /// Affiliates is 0 and is the default relationship type.
    /// </summary>
    public enum MerchantsRelationshipType : int
    {
        /// <summary>
        /// That represents the service type = 15818.
        /// </summary>
        Affiliates = 0,

        /// <summary>
        /// That represents the service type to ignore.
        /// </summary>
        Partners
    }

    /// <summary>
    /// Metric choices.
    /// </summary>
    public enum Metric : int
    {
        /// <summary>
        /// Unknown is 0, so an unset unit never silently means Kilometers.
        /// </summary>
        Unknown = 0,

        Kilometers,

        Meters,

        Miles,

        Yards,

        // Names the callers use: the location service gives a distance in the region's system,
        // kilometres (Metric) or miles (Imperial), or under one of them in meters or yards.
        Meter = Meters,

        Metric = Kilometers,

        Imperial = Miles,

        Yard = Yards
    }

    /// <summary>
    /// Credit is 0, so an unset movement reads as a credit.
    /// </summary>
    public enum MovementType : int
    {
        Credit = 0,

        Debit,

        Others,

        // Names the callers use: the colours read the debit, credit and other movements as
        // Negative, Positive and Neutral; an unknown movement is one of the others.
        Negative = Debit,

        Positive = Credit,

        Neutral = Others,

        Unknown = Others,

        Charge = 7
    }

    /// <summary>
    /// Silent is 0, so notifications are silent unless Default is set.
    /// </summary>
    public enum NotificationMode : int
    {
        Silent = 0,

        Default,

        // Names the callers use.
        StayConnectedToCards = 2,

        Show = 3,

        Full = 4
    }

    /// <summary>
    /// LockingSystemMissing is 0, so a default value assumes the device has no fingerprint or pin
    /// lock.
    /// </summary>
    public enum OneButtonToGoType : int
    {
        /// <summary>
        /// Device does not support fingerprint or pin code
        /// </summary>
        LockingSystemMissing = 0,

        /// <summary>
        /// Device has fingerprint or pin code
        /// </summary>
        LockingSystemAvailable,

        // Names the callers use. The lock screen's button and texts name the missing lock
        // EmvQcCodePayment (go to settings) and the available one EdebitPayment (continue), and
        // its picture Settings and Transactions.
        None = 2,

        Transactions = LockingSystemAvailable,

        Settings = LockingSystemMissing,

        EmvQcCodePayment = LockingSystemMissing,

        EdebitPayment = LockingSystemAvailable
    }

    /// <summary>
    /// GetPin is 0. All covers both GetPin and SetPin, while Activate is a separate option.
    /// </summary>
    public enum PinRevealOptions
    {
        /// <summary>
        ///  Override this method if you want to handle the <see cref="CardSettingsType.RevealPin"/> action.
        /// </summary>
        GetPin = 0,

        /// <summary>
        /// Override this method if you want to handle the <see cref="CardSettingsType.ChangePin"/> action.
        /// </summary>
        SetPin,

        /// <summary>
        /// Override this method if you want to handle this action to both <see cref="CardSettingsType.RevealPin"/> and <see cref="CardSettingsType.ChangePin"/>.
        /// </summary>
        All,

        /// <summary>
        /// Override this method if you want to handle the <see cref="CardSettingsType.ActivateCard"/> action.
        /// </summary>
        Activate,

        // Names the callers use.
        Get = GetPin,

        Set = SetPin,

        Both = All,

        Activation = Activate,

        RevealPin = GetPin,

        ActivateCard = Activate,

        ChangePin = SetPin
    }

    /// <summary>
    /// Unknown is 0 for service types that cannot be mapped.
    /// </summary>
    [Serializable]
    public enum ServiceType
    {
        Unknown = 0,

        /// <summary>
        /// Delivering food.
        /// </summary>
        FoodProgram,

        /// <summary>
        /// Anything related to 'Delivering'/'Booking'/'Scooters'
        /// </summary>
        Delivery,

        /// <summary>
        /// Issuing invoices.
        /// In France, please map this type with the role: IssuingInvoices.
        /// </summary>
        OnlinePayment,

        /// <summary>
        /// Paying in a POS.
        /// </summary>
        Pos,

        /// <summary>
        /// Paying in a POS with mobile-only devices.
        /// </summary>
        MobilePos,

        /// <summary>
        /// For retailers
        /// </summary>
        TakeAway,

        /// <summary>
        /// For catering
        /// </summary>
        BulkOrder,

        // Names the callers use.
        Lunch = 8,

        Coffee = 9,

        Space = 10,

        Snack = 11,

        Water_Availability = 12,

        Alcohol = 13,

        All = 14,

        MobilePOS = MobilePos,

        POS = Pos
    }

    /// <summary>
    /// Normal is 0 and is the default style.
    /// </summary>
    public enum TextStyle : int
    {
        Normal = 0,

        Italic,

        Bold,

        // Names the callers use.
        ListBulletSemibold = Bold
    }

    /// <summary>
    /// Amount is 0, so an unset kind shows the amount alone, with no status.
    /// </summary>
    public enum TransactionDisplayKind : int
    {
        Amount = 0,

        AmountAndStatus,

        AmountAndRedStatus,

        AmountAndGreenStatus,

        // Names the callers use: a settled transaction shows its amount alone (Default, Simple,
        // IsFine), a pending one its status, a declined one its status in red (Cancelled,
        // Rejected).
        Simple = Amount,

        IsFine = Amount,

        Pending = AmountAndStatus,

        Rejected = AmountAndRedStatus,

        Completed = 8,

        Failed = 9,

        Cancelled = AmountAndRedStatus,

        PendingCharge = 11,

        Default = Amount
    }

    /// <summary>
    /// Success is 0. A default or unset finalized status therefore reads as Success, not Unknown,
    /// which is 5.
    /// </summary>
    public enum TransactionFinalizedStatus : int
    {
        Success = 0,

        Failed,

        Pending,

        Exception,

        Expired,

        Unknown,

        // Names the callers use.
        Error = Exception,

        Declined = Failed,

        ContactLessPaymentPending = 8,

        Duplicated = 9
    }

    /// <summary>
    /// Empty is 0 and is the default formatting strategy.
    /// </summary>
    public enum TransactionFormattingStrategy : int
    {
        Empty = 0,

        Reason,

        Aufladung
    }

    /// <summary>
    /// CardNumber is 0 and is the default way transactions are loaded.
    /// </summary>
    public enum TransactionLoadingStrategy : int
    {
        CardNumber = 0,

        AccountNumber,

        AccountNumberExceptExpired,

        // Names the callers use.
        CardBased = CardNumber,

        AccountBased = AccountNumber,

        AccountBasedExceptExpired = AccountNumberExceptExpired
    }

    /// <summary>
    /// Success is 0. A default status therefore reads as Success, while Unknown is 3.
    /// </summary>
    public enum TransactionStatus : int
    {
        Success = 0,

        Failed,

        Pending,

        Unknown,

        // Names the callers use.
        Declined = Failed
    }

    /// <summary>
    /// No member is explicit, so TopUp is 0 and is what a default TransactionType resolves to.
    /// Unknown is last at 24.
    /// </summary>
    [Serializable]
    public enum TransactionType
    {
        TopUp = 0,

        Redemption,

        Balance_Debit_Rev,

        Refund,

        WithDrawal,

        Cash_Advance,

        Balance_Credit,

        Balance_Debit,

        Fee,

        Pin_Change,

        Money_Bank,

        Balance_enquiry,

        Bank_Payment_In,

        Bank_Payment_Out,

        Activation,

        Card_Block,

        Card_Block_Rev,

        Account_Block,

        Account_Block_Rev,

        Card_Expiration,

        Card_Damaged,

        Card_Stolen,

        Card_Lost,

        Card_Issued,

        Unknown
    }

    /// <summary>
    /// Simple is 0 and is the default status type.
    /// </summary>
    public enum TransactionsStatusType : int
    {
        /// <summary>
        /// Only a status (Success/Pending/Failed).
        /// </summary>
        Simple = 0,

        /// <summary>
        /// Has additional informations (reason code with specific timestamp).
        /// </summary>
        Finalized,

        // Names the callers use.
        Sent = 2,

        CardAndShopping = 3,

        Card = 4
    }

    public enum UiColor
    {
        QrPaySeparator = 0,

        QrPayMerchantNameColor,

        QrPayTransactionDetail,

        QrPayCardBrand,

        QrPayEditTextHint,

        QrPayLeftTitleRightAmount,

        QrPayTermsAndConditions,

        QrPayCancellation,

        // Names the callers use.
        Default = 8,

        LighterGrey = 9,

        Brand = 10,

        Transparent = 11,

        Orange = 12,

        Blue = 13,

        Yellow = 14,

        Green = 15,

        Purple = 16,

        Turquoise = 17,

        White = 18,

        Black = 19,

        Red = 20,

        Grey = 21
    }

    /// <summary>
    /// Default is 0. HttpOnly and CacheOnly each restrict the source.
    /// </summary>
    public enum UpdateMode
    {
        Default = 0,

        HttpOnly,

        CacheOnly,

        // Names the callers use. The services read the fresh-enough mode (data fetched only when
        // the cached copy has expired) as Default, CacheFirstTimeSpanCheck or Api (balance
        // details), the from-the-server mode as Synchronous, Fast or RemoteOnly, and the cached
        // copy as Cache; the screens ask for them under their own names.
        CacheFirstTimeSpanCheck = Default,

        Synchronous = HttpOnly,

        Cache = CacheOnly,

        LoadFromCache = CacheOnly,

        CheckForUpdates = Default,

        Network = HttpOnly,

        None = Default,

        ForceRefresh = HttpOnly,

        NO_KEEP = 11,

        ForceUpdate = HttpOnly,

        AlwaysRefresh = HttpOnly,

        Cached = CacheOnly,

        RestOnly = 15,

        WhenExpired = Default,

        ForceRemote = HttpOnly,

        ReturnCacheUpdateCache = 18,

        UpdateCache = 19,

        FavorCache = 20,

        Clean = HttpOnly,

        OfflineByDefault = CacheOnly,

        Partial = 23,

        UseCacheIfNotExpired = Default,

        RefreshFromWeb = HttpOnly,

        RefreshUserAndCountry = 26,

        ForceServer = HttpOnly,

        Async = HttpOnly,

        ProcessingDataForAddWizard = 29,

        Immediate = 30,

        WaitForUpdatedValues = 31,

        Api = Default,

        Fast = HttpOnly,

        Auto = Default,

        RemoteOnly = HttpOnly,

        LocalOnly = 36,

        TouchBackEnd = HttpOnly
    }

    /// <summary>
    /// State of a validator.
    /// </summary>
    public enum ValidatorState
    {
        /// <summary>
        /// The validator is valid.
        /// </summary>
        Valid,

        /// <summary>
        /// The validator is invalid.
        /// </summary>
        Invalid,

        /// <summary>
        /// The validator is invalid and the departments concerned by the invalidity should be highlight.
        /// </summary>
        InvalidWithHighlight,

        // Names the callers use.
        RULE_VALID = Valid,

        RULE_INVALID_HIGHLIGHT = InvalidWithHighlight,

        RULE_INVALID_NO_HIGHLIGHT = Invalid
    }

    /// <summary>
    /// Type d'un validator.
    /// </summary>
    public enum ValidatorType
    {
        /// <summary>
        /// UnknownValidator is 0. The others follow declaration order, so append new types at the
        /// end to keep the existing numbers.
        /// </summary>
        UnknownValidator = 0,

        EmailFormat,

        LowerCharMinCount,

        NumericCharMinCount,

        StringLength,

        NotStartsWith,

        StartsWith,

        StringsEquality,

        UpperCharMinCount,

        OnlyDigitsFixedLength,

        OnlyAlphaNumericChars,

        OnlyDigits,

        DateInterval,

        SpecialCharacter,

        MustNotContainUsername,

        MustNotContainFirstNameOrLastName,

        MinimumAge,

        MaximumAge,

        OnlyLettersAndSpecialCharacters,

        StartsWithLetter,

        MustNotContain,

        CombinedValidator,

        MinimumStringLength,

        /// <summary>
        /// Validator for applying the validation rules only in some countries.
        /// </summary>
        ApplicableToCountry,

        // Names the callers use: the validator factory names the configured keys its own way.
        None = 24,

        Max = 25,

        StringMaxLength = StringLength,

        MustNotContainFirstOrLastName = MustNotContainFirstNameOrLastName,

        Combined = CombinedValidator,

        Unknown = UnknownValidator
    }

    /// <summary>
    /// Sms is 0 and is the default verification method.
    /// </summary>
    public enum VerificationMethod
    {
        Sms = 0,

        Email,

        // Names the callers use.
        Mail = Email
    }

    /// <summary>
    /// None is 0, so no wizard runs unless Web or Native is set.
    /// </summary>
    public enum WizardType
    {
        None = 0,

        Web,

        Native,

        // Names the callers use.
        LegacyWeb = 3
    }
}
