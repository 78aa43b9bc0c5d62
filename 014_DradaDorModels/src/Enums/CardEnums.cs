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
        PersonalIdentificationNumber = 5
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
        Active = 2
    }

    /// <summary>
    /// AffiliateProducts is 0, so it is the strategy used when nothing is set.
    /// </summary>
    public enum AffiliateProductStrategy : int
    {
        AffiliateProducts = 0,

        UserProducts,
        NoProducts,
    }

    public enum AffiliatesApiStrategy : int
    {
        Affiliates = 0,

        AffiliatesByCard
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

        // The states below are the ones the wallet services and the digitization screen name.
        None = 5,
        NotPresent = 6,
        Pending = 7,
        Waiting = 8,
        Digitized = 9,
        Retry = 10,
        DeleteAndRetry = 11,
        Ineligible = 12,
        BeingSetup = 13,
        ProcessingValidation = 14,
        WaitingValidation = 15,
        Processing = 16,
        Active = 17,
        Suspended = 18,
        Failed = 19,
        Deleted = 20,
        DeletionFailed = 21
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
        Replace = 4
    }

    /// <summary>
    /// Authenticate is 0, so authentication is what an unset value selects.
    /// </summary>
    public enum BrowserAuthentificationStrategy
    {
        Authenticate = 0,

        NoAuthenticate
    }

    /// <summary>
    /// Plastic is 0, so an unset form factor reads as a plastic card.
    /// </summary>
    public enum CardFormFactor : int
    {
        Plastic = 0,

        Virtual,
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
        Unknown
    }

    /// <summary>
    /// Default is 0. Loading with digitization has to be requested explicitly.
    /// </summary>
    public enum CardLoadingStrategy
    {
        Default = 0,

        WithDigitization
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

        BackTopLeft = 8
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
        Pan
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

        Last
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

        InsufficientFund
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
        GooglePay = 4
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

        None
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

        Unknown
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

        Multiwallet // Emv should not enter here
    }

    public enum CardsUpdateStrategy : int
    {
        Cards = 0,

        SingleCard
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

        Grey
    }

    public enum ComplementariesContentType : int
    {
        Text = 0,

        Html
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

        // Names the callers use.
        EPay = 7,

        GPay = 8,

        AndroidPay = 9,

        Epay = EPay,

        EpayGooglePayContactless = 10,

        GoogleWallet = 11,

        SlidePay = 12,

        EmvQRCode = 13,

        Emvqrcode = EmvQRCode,

        VeltalixPayment = 14,

        GooglePayment = 15,

        SamsungPayment = 16,

        ApplePayment = 17,

        Unknown = 18,

        NotAvailable = 19,

        Unlocked = 20,

        Information = 21,

        NotAvailableDueToPartner = 22,

        GPayAndroid = 23,

        AppleWallet = 24,

        VeltalixPayAuth = 25,

        ApplePayAuth = 26,

        GooglePayAuth = 27,

        Qrpay = 28,

        Any = 29,

        QrCodePay = 30,

        Hce = 31,

        Nfc = 32
    }

    public enum CountryConfigurationType
    {
        Features = 0,

        Technical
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

        Cross_Border_Transaction_Not_Allowed = 25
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

        BatchNotification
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

        Pending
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

        Failed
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
        Unknown
    }

    /// <summary>
    /// SetupNewPassword is 0 and is the step an unset value starts on.
    /// </summary>
    public enum EditPasswordStep : int
    {
        SetupNewPassword = 0,

        Success,

        Error,
    }

    /// <summary>
    /// None is 0, so encryption only applies when TripleDesBase64 is set explicitly.
    /// </summary>
    public enum EncryptionStrategy : int
    {
        None = 0,

        TripleDesBase64
    }

    public enum EntityCultureType : int
    {
        Default = 0,

        El,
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

        IsAccountBlocked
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
    }

    public enum GooglePlacesSearchType : int
    {
        Address = 0,

        Cities,
    }

    /// <summary>
    /// None is 0, so a missing salutation maps to None.
    /// </summary>
    public enum HonorificPerson : int
    {
        None = 0,

        Mr,

        Mrs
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

        ImmigrationCard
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

        AccountMenu
    }

    /// <summary>
    /// None is 0, so no materialization path is taken unless one is set.
    /// </summary>
    public enum MaterializationStrategyType : int
    {
        None = 0,

        WebView,

        Native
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
    }

    /// <summary>
    /// Credit is 0, so an unset movement reads as a credit.
    /// </summary>
    public enum MovementType : int
    {
        Credit = 0,

        Debit,

        Others,
    }

    /// <summary>
    /// Silent is 0, so notifications are silent unless Default is set.
    /// </summary>
    public enum NotificationMode : int
    {
        Silent = 0,

        Default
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
        BulkOrder
    }

    /// <summary>
    /// Normal is 0 and is the default style.
    /// </summary>
    public enum TextStyle : int
    {
        Normal = 0,

        Italic,

        Bold
    }

    /// <summary>
    /// Amount is 0, so an unset kind shows the amount alone, with no status.
    /// </summary>
    public enum TransactionDisplayKind : int
    {
        Amount = 0,

        AmountAndStatus,

        AmountAndRedStatus,

        AmountAndGreenStatus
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

        Unknown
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

        AccountNumberExceptExpired
    }

    /// <summary>
    /// Success is 0. A default status therefore reads as Success, while Unknown is 3.
    /// </summary>
    public enum TransactionStatus : int
    {
        Success = 0,

        Failed,

        Pending,

        Unknown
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
        Finalized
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

        QrPayCancellation
    }

    /// <summary>
    /// Default is 0. HttpOnly and CacheOnly each restrict the source.
    /// </summary>
    public enum UpdateMode
    {
        Default = 0,

        HttpOnly,

        CacheOnly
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
        InvalidWithHighlight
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
    }

    /// <summary>
    /// Sms is 0 and is the default verification method.
    /// </summary>
    public enum VerificationMethod
    {
        Sms = 0,

        Email
    }

    /// <summary>
    /// None is 0, so no wizard runs unless Web or Native is set.
    /// </summary>
    public enum WizardType
    {
        None = 0,

        Web,

        Native
    }
}
