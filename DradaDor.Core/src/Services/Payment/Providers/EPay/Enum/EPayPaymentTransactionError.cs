namespace DradaDor.Core.Services.Payment.Providers.EPay.Enum
{
    /// <summary>
    /// None is the default value, meaning no error.
    /// </summary>
    public enum EPayPaymentTransactionError
    {
        None,
        DeviceNotSecure,
        CardNotExisting,
        CardSuspended,
        PaymentKeysConsumed,
        NoDefaultCard,
        PosConnectionLost,
        AuthenticationFailed,
        PaymentServiceNotAvailable,
        Unknown,

        // The names the Android wallet's transaction controller and listener set and read: the
        // payment service unregistered or not connected, no digitized card, the terminal
        // disconnected, an unknown error.
        NoWalletConnection = PaymentServiceNotAvailable,
        PaymentServiceUnregistered = PaymentServiceNotAvailable,
        NoDigitizedCard = CardNotExisting,
        Disconnected = PosConnectionLost,
        UnknownError = Unknown
    }

    /// <summary>
    /// Skipped is set to -1 so that Minor starts at 0 and the ranks grow upward.
    /// </summary>
    public enum EPayPaymentTransactionErrorPriority
    {
        Skipped = -1,
        Minor,
        High,
        Critical,

        // The Android errors manager's name for the lowest rank it gives.
        Normal = Minor
    }
}
