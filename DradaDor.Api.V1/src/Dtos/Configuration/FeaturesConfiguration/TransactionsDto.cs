/*
 * Holds the transaction status type enum read from the cards configuration.
 */
using Newtonsoft.Json;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class TransactionsDto
    {
        [JsonProperty]
        public TransactionsStatusType StatusType { get; set; }
    }
}
