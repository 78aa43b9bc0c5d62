using DradaDor.Models.Enums;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the format in which amounts have to be formatted for some feature flows
    /// </summary>
    public class AmountDisplayConfiguration
    {
        /// <summary>
        /// Gets or sets the balance amount
        /// </summary>
        public AmountDisplayKind BalanceAmountDisplay { get; set; }

        /// <summary>
        /// Gets or sets the transaction amount
        /// </summary>
        public AmountDisplayKind TransactionAmountDisplay { get; set; }

        /// <summary>
        /// Gets or sets the balance detail amount
        /// </summary>
        public AmountDisplayKind BalanceDetailAmountDisplay { get; set; }

        /// <summary>
        /// Gets or sets the balance amount on payment
        /// </summary>
        public AmountDisplayKind PaymentBalanceDisplay { get; set; }

        /// <summary>
        /// Gets or sets the replacement fee amount
        /// </summary>
        public AmountDisplayKind ReplacementFeeAmountDisplay { get; set; }
    }
}
