namespace DradaDor.Models.Devices
{
    /// <summary>
    /// Represents the binding of a device to a card when using account-based payments
    /// </summary>
    public class AddDevice
    {
        /// <summary>
        /// Gets or sets the bindings code to use in order to validate the binding of a token to the card in an async mode
        /// </summary>
        public string BindingCode { get; set; }
    }
}
