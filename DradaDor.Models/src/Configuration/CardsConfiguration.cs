using DradaDor.Models.Enums;
using System.Collections.Generic;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the cards configuration
    /// </summary>
    public class CardsConfiguration
    {
        /// <summary>
        /// Gets or sets the cards update strategy
        /// </summary>
        public CardsUpdateStrategy UpdateStrategy { get; set; }

        /// <summary>
        /// Gets or sets the cards block strategy
        /// </summary>
        public CardsBlockStrategy BlockStrategy { get; set; }

        /// <summary>
        /// Gets or sets a list specifying how payments are configured for the country
        /// </summary>
        public List<PaymentConfiguration> Payments { get; set; }

        /// <summary>
        /// Gets or sets the cards loading strategy
        /// </summary>
        public CardLoadingStrategy LoadingStrategy { get; set; }

        /// <summary>
        /// Gets or sets the pin change configuration
        /// </summary>
        public ChangePinConfiguration ChangePin { get; set; }

        /// <summary>
        /// Gets or sets the transactions formatting strategy
        /// </summary>
        public TransactionFormattingStrategy TransactionFormatting { get; set; }

        /// <summary>
        /// Gets or sets the transactions loading strategy
        /// </summary>
        public TransactionLoadingStrategy TransactionLoading { get; set; }

        /// <summary>
        /// Gets or sets the remove card configuration
        /// </summary>
        public RemoveCardConfiguration RemoveCard { get; set; }

        /// <summary>
        /// Gets or sets the delivery details configuration
        /// </summary>
        public DeliveryDetailsConfiguration DeliveryDetails { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether zero amount is allowed as an input or not
        /// </summary>
        public bool ZeroAmountFiltering { get; set; }

        /// <summary>
        /// Gets or sets the activate card strategy
        /// </summary>
        public ActivateCardStrategy ActivateCardStrategy { get; set; }

        /// <summary>
        /// Gets or sets reveal card info configuration
        /// </summary>
        public RevealCardInfo RevealCardInfo { get; set; }

        /// <summary>
        /// Gets or sets card materialization strategy
        /// </summary>
        public MaterializationStrategy MaterializationStrategy { get; set; }

        /// <summary>
        /// Gets or sets the configuration of the replace card
        /// </summary>
        public ReplaceCardConfiguration ReplaceCard { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the declined reason is available for payments
        /// </summary>
        public bool IsTransactionDeclinedReasonAvailable { get; set; }

        /// <summary>
        /// Gets or sets the card usage information configuration
        /// </summary>
        public CardUsageInformation CardUsageInformation { get; set; }

        /// <summary>
        /// Gets or sets the transactions configuration
        /// </summary>
        public Transactions Transactions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the daily balance is available in the wallet
        /// </summary>
        public bool IsDailyBalanceAvailable { get; set; }
    }
}
