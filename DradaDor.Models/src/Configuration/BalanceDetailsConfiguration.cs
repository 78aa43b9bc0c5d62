using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the balance-details flow configuration
    /// </summary>
    public class BalanceDetailsConfiguration
    {
        /// <summary>
        /// Gets or sets a value indicating whether to show the last update date or not
        /// </summary>
        public bool? IsLoadedDateVisible { get; set; }

        /// <summary>
        /// Gets or sets the display format for the wallet amount in balance details
        /// </summary>
        public BalanceAmountDisplayType AmountDisplay { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to display the topup balance details widget
        /// </summary>
        [SuppressMessage(
            "Minor Code Smell",
            "S927:Parameter names should match base declaration and other partial definitions",
            Justification = "Config is case insensitive")]
        public bool? TopUpBalanceDetailsBannerDisplay { get; set; }
    }
}
