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
        OnError
    }
}
