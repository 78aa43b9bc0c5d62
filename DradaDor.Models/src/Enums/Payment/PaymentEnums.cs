using DradaDor.Models.Enums.Payment;

namespace DradaDor.Models.Enums.Payment
{
    /// <summary>
    /// Describe a type of DigitalCardException.
    /// </summary>
    public enum DigitalCardErrorKind
    {
        /// <summary>
        /// No error
        /// </summary>
        None = 0,

        /// <summary>
        /// The deletion failed, but 3ds authentication already done.
        /// </summary>
        DeleteFailed,

        /// <summary>
        /// The deletion failed, and the 3ds authentication failed so we can't have another try.
        /// </summary>
        DeleteFailedWithoutRetry,

        /// <summary>
        /// The user canceled the deletion.
        /// </summary>
        DeleteCanceled,

        /// <summary>
        /// <see cref="PushNotification.OneByOne.OneByOneEventHandler.PushNotificationDeletionListener.OnFailed(Android.Content.Context, int, string)"/> is triggered
        /// </summary>
        PushNotificationDeletionFailed,

        // Names the callers use.
        DigitalCardServicesNotReady = 5,

        DeviceNotSupported = 6,

        DeviceConfiguration = 7,

        // Names the callers use.
        StolenCard = 8,

        GenericError = 9,

        DigitizationError = 10,

        ActiveOnStore = 11,

        ReloadsRunning = 12
    }

    /// <summary>
    /// TransactionItem is 0, so an unset item type reads as a line item, not the total.
    /// </summary>
    public enum MerchantEmvQrCodeTransactionItemType
    {
        /// <summary>
        /// An item of the merchant purchase.
        /// </summary>
        TransactionItem = 0,

        /// <summary>
        /// The total merchant purchase.
        /// </summary>
        TransactionTotal,

        // Names the callers use.
        Total = 2,

        NotSet = 3,

        Amount = 4
    }

    /// <summary>
    /// Merchant EMV transaction results.
    /// </summary>
    /// <remarks>
    /// The values specified on this enumeration were sugessted by Figaro v1.8.x Datamodel.
    /// If any values needs to be revisited, update the Figaro Datamodel first.
    /// </remarks>
    public enum MerchantEmvTransactionResultType
    {
        /// <summary>
        /// Values are explicit and run 0 to 12, so members can be reordered without changing their
        /// numbers.
        /// </summary>
        None = 0,

        Approved = 1,
        InsufficientFunds = 2,
        InvalidMerchant = 3,
        InvalidCard = 4,
        TooManyRequests = 5,
        TransactionRejected = 6,
        TransactionError = 7,
        ValidationInProgress = 8,
        InvalidQrCode = 9,
        BadRequest = 10,
        InternalError = 11,
        Other = 12,

        // Names the callers use. A payment the server approved is Success to the status screen
        // and OK to the card cache, which refreshes then.
        Declined = 13,

        Success = Approved,

        RefusedUnknownReason = 15,

        Accepted = 16,

        Aborted = 17,

        OK = Approved,

        ShowCardInsufficientBalance = 19,

        ShowQrProblem = 20,

        ShowQrInvalid = 21,

        ShowCardProblem = 22,

        ShowTryAgain = 23,

        Cancelled = 24,

        Unknown = 25
    }

    /// <summary>
    /// Types of erros for OTP form.
    /// </summary>
    public enum OneTimePasswordErrorKind : int
    {
        /// <summary>
        /// None is 0 for no OTP error.
        /// </summary>
        None = 0,

        Digit6,

        Number,

        InvalidCode,

        MailNotSend,

        // Names the callers use.
        NoError = 5,

        InvalidOneTimePassword = 6,

        CodeMustBeSixLong = 7,

        MustContainMinimumSixNumbers = 8,

        CodeUnavailableLimitExceeded = 9
    }

    /// <summary>
    /// Has the same members in the same order as PaymentAuthStatus, so their numeric values line up
    /// one for one.
    /// </summary>
    public enum PaymentAuthAnimationType
    {
        DetectionInProgress = 0,

        FingerPrintInProgress,

        FingerPrintError,

        Error,

        Success,

        // Names the callers use: the authentication screen sets None, FingerPrintOn, Error and
        // Succeed, and its activity plays Waiting, Fingerprint, Fail and Success.
        Waiting = DetectionInProgress,

        Fingerprint = FingerPrintInProgress,

        FingerprintError = FingerPrintError,

        Fail = Error,

        None = DetectionInProgress,

        FingerPrintOn = FingerPrintInProgress,

        Succeed = Success
    }

    /// <summary>
    /// Values are explicit from 0 to 14. Keep them as they are, because code that maps platform
    /// error numbers relies on them.
    /// </summary>
    public enum PaymentAuthError : int
    {
        /// <summary>
        /// Couldn't identified the cause of the error.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The hardware is unavailable. Try again later.
        /// </summary>
        HwUnavailable = 1,

        /// <summary>
        /// The sensor was unable to process the current image.
        /// </summary>
        UnableToProcess = 2,

        /// <summary>
        /// The current operation has been running too long and has timed out.
        ///  This is intended to prevent programs from waiting for the biometric sensor indefinitely. The timeout is platform and sensor-specific, but is generally on the order of ~30 seconds.
        /// </summary>
        Timeout = 3,

        /// <summary>
        /// The operation can't be completed because there is not enough device storage remaining.
        /// </summary>
        NoSpace = 4,

        /// <summary>
        /// The operation was canceled because the biometric sensor is unavailable. For example, this may happen when the user is switched, the device is locked, or another pending operation prevents or disables it.
        /// </summary>
        Canceled = 5,

        /// <summary>
        /// The operation was canceled because the API is locked out due to too many attempts.
        ///  This occurs after 5 failed attempts, and lasts for 30 seconds.
        /// </summary>
        Lockout = 6,

        /// <summary>
        /// The operation failed due to a vendor-specific error.
        ///  This won't happen on a device with a recent Google-approved implementation.
        /// </summary>
        Vendor = 7,

        /// <summary>
        /// The operation was canceled because the biometric sensor is unavailable.
        ///  The user should authenticate with a strong authentication method.
        /// </summary>
        LockoutPermanent = 8,

        /// <summary>
        /// The user canceled the operation.
        ///  Upon receiving this, applications should use alternate authentication, such as a password. The application should,
        ///  however, also provide an obvious way for users to explicitly cancel the operation.
        /// </summary>
        UserCanceled = 9,

        /// <summary>
        /// The user does not have any biometrics enrolled.
        /// </summary>
        NoBiometrics = 10,

        /// <summary>
        /// The device does not have a suitable biometric hardware.
        /// </summary>
        HwNotPresent = 11,

        /// <summary>
        /// Device with device credential (PIN/Pattern/Password) set up.
        /// </summary>
        NoDeviceCredential = 12,

        /// <summary>
        /// Show a more helpful error that the user needs to update Google Play Services.
        /// </summary>
        SecurityUpdateRequired = 13,

        /// <summary>
        /// A weak biometric sensor is temporarily unable to meet the requirements.
        /// </summary>
        WeakBiometrics = 14,

        // Names the callers use.
        HardwareUnavailable = 15,

        HardwareNotPresent = 16,

        Cancelled = 17,

        VendorBase = 18,

        NoError = 19,

        PaymentAuthenticationStateManagementError = 20,

        BioWeakAuth = 21
    }

    /// <summary>
    /// FingerPrint is 0, so an unset method reads as FingerPrint, not Unsupported, which is 3.
    /// </summary>
    public enum PaymentAuthMethod
    {
        /// <summary>
        /// Fingerprint
        /// </summary>
        FingerPrint = 0,

        /// <summary>
        /// Biometric
        /// </summary>
        Biometric,

        /// <summary>
        /// KeyGuard
        /// </summary>
        KeyGuard,

        /// <summary>
        /// Not supported by the device
        /// </summary>
        Unsupported,

        // Names the callers use.
        Undefined = 4,

        BiometricTimeout = 5,

        // The payment listener asks for Pin (the device's screen lock) or SecuredBiometry, which
        // the authentication controller verifies as DeviceKeyguard or Biometric.
        DeviceKeyguard = KeyGuard,

        Pin = KeyGuard,

        SecuredBiometry = Biometric,

        Fingerprint = FingerPrint,

        Unknown = 9,

        NoCvm = 10
    }

    /// <summary>
    /// Status of a transaction authentication.
    /// </summary>
    public enum PaymentAuthStatus
    {
        /// <summary>
        /// Same members and order as PaymentAuthAnimationType, from DetectionInProgress = 0 to
        /// Success = 4.
        /// </summary>
        DetectionInProgress = 0,

        FingerPrintInProgress,

        FingerPrintError,

        Error,

        Success,

        // Names the callers use.
        Succeed = Success,

        Ongoing = DetectionInProgress,

        FingerPrintOngoing = FingerPrintInProgress
    }

    /// <summary>
    /// Payment type: EPay/Google Pay/MerchantEmvQrCode.
    /// </summary>
    public enum PaymentButtonType : int
    {
        /// <summary>
        /// None is 0. The unexplicit members follow in order, so AddToWallet is 4 and
        /// SmsPayAskForFunds is 10.
        /// </summary>
        None = 0,

        /// <summary>
        /// The type is ePay.
        /// </summary>
        Epay,

        /// <summary>
        /// The type is MerchantEmvQrCode.
        /// </summary>
        MerchantEmvQrCode,

        /// <summary>
        /// The type is Google Pay.
        /// </summary>
        GPay,
        AddToWallet,
        AddToIPhone,
        AddToWatch,
        AddedToWallet,

        /// <summary>
        /// The type is SmsPay.
        /// </summary>
        SmsPay,

        /// <summary>
        /// The type is SmsPay statement.
        /// </summary>
        SmsPayStatements,

        /// <summary>
        /// The type is SmsPay ask funds.
        /// </summary>
        SmsPayAskForFunds,

        // Names the callers use. The facades hand out Enabled (ePay), AddToGoogleWallet (Google
        // Pay) and CanPay (QR code) for the buttons the cells draw as ePay, GPay and QrCode, and
        // Disabled, like None, for no button; the SMS payment cells, the home and the browser
        // strategies name the three SMS payment buttons each their own way.
        ePay = Epay,

        QrCode = MerchantEmvQrCode,

        SeeStatements = SmsPayStatements,

        AskForFunds = SmsPayAskForFunds,

        QRCode = QrCode,

        EPay = Epay,

        Disabled = None,

        NONE = None,

        Enabled = Epay,

        AddToGoogleWallet = GPay,

        LockIsOpened = 17,

        InfoEdebitHistory = 18,

        MerchantIdentification = 19,

        InfoEmvQrCode = 20,

        EdebitInformationReadOnly = 21,

        LockIsNotAvailable = 22,

        MerchantQrCodeNotAvailable = 23,

        RequestSmsPayment = SmsPay,

        ContactsSmsPayment = 25,

        RequestForFunds = SmsPayAskForFunds,

        RequestStatements = SmsPayStatements,

        CanPay = MerchantEmvQrCode,

        SmsPayment = SmsPay,

        SmsPaymentAskForFunds = SmsPayAskForFunds,

        SmsPaymentStatements = SmsPayStatements
    }

    /// <summary>
    /// None is 0, so no payment flow applies unless Native or Link is set.
    /// </summary>
    public enum PaymentFlow
    {
        None = 0,

        Native,

        Link,

        // Names the callers use.
        SPP = 3
    }

    /// <summary>
    /// None is 0 and is the state before any wallet status is known.
    /// </summary>
    public enum PaymentPassActivationState : int
    {
        /// <summary>
        /// At the start this status will be the default one.
        /// </summary>
        None = 0,

        /// <summary>
        /// Status shown for digitized cards inside wallet on an iPhone.
        /// </summary>
        Activated,

        /// <summary>
        /// Status shown for digitized cards inside wallet on an Apple Watch. This state indicates the Apple Watch is missing authentication credentials such as a valid passcode, or it is in a locked state due to maximum passcode attempts.
        /// </summary>
        RequiresActivation,

        /// <summary>
        /// Status shown for digitized cards inside wallet on an Apple Watch. This is an intermediate state shown to the end user while the Apple Watch is being activated.
        /// </summary>
        Activating,

        /// <summary>
        /// When the card is activated and selected it shows payment is ready, else shows Tap on terminal to pay.
        /// </summary>
        Suspended,

        /// <summary>
        /// Not needed since at this moment we will block Payment display when the Card has an expired payment capability
        /// </summary>
        Deactivated,
    }

    /// <summary>
    /// None is 0 for no animation.
    /// </summary>
    public enum PaymentTransactionAnimationType
    {
        None = 0,

        /// <summary>
        /// Sends a loading animation while awaiting the backend request response.
        /// </summary>
        InProgress,

        /// <summary>
        /// Sends an animation showing the prescribed amount with a hand over a phone inviting the customer to move closer to terminal.
        /// </summary>
        MoveCloser,

        /// <summary>
        /// Sends an animation showing the prescribed amount with a check mark, inviting the customer to put away their phone.
        /// </summary>
        Completed,

        /// <summary>
        /// Sends an animation showing the transaction has failed with information from the backend as to why.
        /// </summary>
        Error,

        // Names the callers use.
        Unknown = 5,

        Success = Completed
    }

    /// <summary>
    /// Integer is 0, so an unset validator expects whole amounts, not Unspecified, which is 2.
    /// </summary>
    public enum PaymentValidator : int
    {
        Integer = 0,

        Decimal,

        Unspecified
    }
}
