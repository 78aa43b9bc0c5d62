/*
 * Groups the card-related settings of the features configuration into enum strategies, nested
 * setting objects and a few flags. No property carries a JsonProperty attribute, so the key names
 * follow the deserializer's defaults.
 */
using DradaDor.Models.Enums;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class CardsConfigurationDto
    {
        /// <summary>
        /// Enum properties take their zero value when the key is absent.
        /// </summary>
        public CardsUpdateStrategy UpdateStrategy { get; set; }

        public CardsBlockStrategyDto BlockStrategy { get; set; }

        public List<PaymentConfigurationDto> Payments { get; set; }

        public CardLoadingStrategy LoadingStrategy { get; set; }

        public ChangePinConfigurationDto ChangePin { get; set; }

        public TransactionFormattingStrategy TransactionFormatting { get; set; }

        public TransactionLoadingStrategy TransactionLoading { get; set; }

        public RemoveCardConfigurationDto RemoveCard { get; set; }

        public DeliveryDetailsConfigurationDto DeliveryDetails { get; set; }

        public bool ZeroAmountFiltering { get; set; }

        public ActivateCardStrategyDto ActivateCardStrategy { get; set; }

        public RevealCardInfoDto RevealCardInfo { get; set; }

        public MaterializationStrategyDto MaterializationStrategy { get; set; }

        /// <summary>
        /// This flag and the other nullable flags let a missing value be told apart from false,
        /// which ZeroAmountFiltering cannot do.
        /// </summary>
        public bool? IsTransactionDeclinedReasonAvailable { get; set; }

        public CardUsageInformationDto CardUsageInformation { get; set; }

        public TransactionsDto Transactions { get; set; }

        public bool? IsDailyBalanceAvailable { get; set; }
    }
}
