/*
 * Error codes reported by the EPay payment service. They cover card state and activation, payment
 * keys, default card and CHV method, payment permission during SDK setup, POS communication, QR
 * and remote payment states, and storage or keystore access. The enum also includes Success and an
 * UnknownErrorCode fallback.
 */
namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public enum EpayPaymentServiceErrorCode
    {
        BiofpConditionNotSatisfied ,

        CardActivationFailed ,

        CardActivationListenerNotImplemented ,

        CardAlreadyActivated ,

        CardNotExisting ,

        CardOutOfPaymentKeys ,

        CardSetDefaultFailed ,

        CardSuspended ,

        ErrorReadingPaymentChannel ,

        KeyStoreInaccessible ,

        NoApduProcessorFound ,

        NoDefaultCard ,

        NoDefaultChvMethod ,

        OperationNotAllowed ,

        PaymentNotAllowedSdkInitOngoing,

        PaymentNotAllowedSdkNotInitialized,

        PaymentNotAllowedSecureWalletEnrollmentRequired,

        PaymentNotAllowedUpgradeNeeded,

        PaymentWrongState ,

        PosCommDisconnected ,

        QrCodeInputInvalid ,

        QrCodeOutputInvalid ,

        QrCodePaymentNotSupported ,

        QrCodeWrongState ,

        RemotePaymentInputInvalid ,

        RemotePaymentNotSupported ,

        RemotePaymentOutputInvalid ,

        RemotePaymentWrongState ,

        StorageComponentError ,

        /// <summary>
        /// Success belongs to the same enum, so a value of this type does not by itself mean a
        /// failure.
        /// </summary>
        Success,
        UnsupportedCardType,

        UnknownErrorCode
    }
}
