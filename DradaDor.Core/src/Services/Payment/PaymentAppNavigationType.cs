namespace DradaDor.Core.Services.Payment
{
    /// <summary>
    /// How a payment provider's screens are reached.
    /// </summary>
    public enum PaymentAppNavigationType
    {
        /// <summary>
        /// No other app is opened: the provider's screens in this app.
        /// </summary>
        None
    }
}
