namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Balance detail page configuration
    /// </summary>
    public class BalanceDetailsConfigurationDto
    {
        /// <summary>
        /// Gets or sets a value indicating whether the loaded date should be displayed
        /// </summary>
        public bool? IsLoadedDateVisible { get; set; }

        /// <summary>
        /// Gets or sets a string corresponding to the configuration of the amount display
        /// </summary>
        public string AmountDisplay { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the top up balance banner will be displayed on top of the balance details screen.
        /// </summary>
        public bool? TopUpBalanceDetailsBannerDisplay { get; set; }
    }
}
