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
        Unknown
    }

    /// <summary>
    /// Skipped is set to -1 so that Minor starts at 0 and the ranks grow upward.
    /// </summary>
    public enum EPayPaymentTransactionErrorPriority
    {
        Skipped = -1,
        Minor,
        High,
        Critical
    }
}
