namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the Delivery Details screen configuration
    /// </summary>
    public class DeliveryDetailsConfiguration
    {
        /// <summary>
        /// Gets or sets a value indicating whether the search address autocomplete is on
        /// </summary>
        public bool IsSearchAddressAutocompleteOn { get; set; }
    }
}
