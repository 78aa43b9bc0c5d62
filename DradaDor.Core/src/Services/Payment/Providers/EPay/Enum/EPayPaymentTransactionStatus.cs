namespace DradaDor.Core.Services.Payment.Providers.EPay.Enum
{
    /// <summary>
    /// None is the default before any transaction starts; OnError pairs with
    /// PaymentTransactionError.
    /// </summary>
    public enum EPayPaymentTransactionStatus
    {
        None,
        InProgress,
        AuthenticationNeeded,
        ReadyToTap,
        Completed,
        OnError,

        // The names the Android wallet's listener and state service set.
        Started = InProgress,
        AuthRequired = AuthenticationNeeded,
        Failed = OnError
    }
}
