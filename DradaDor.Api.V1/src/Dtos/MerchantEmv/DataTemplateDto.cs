using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.MerchantEmv
{
    /// <summary>
    /// Dto taking care of data template values
    /// </summary>
    public class DataTemplateDto
    {
        /// <summary>
        /// Gets or sets the operator's ID
        /// </summary>
        [JsonProperty("operator_id")]
        public int? OperatorId { get; set; }

        /// <summary>
        /// Gets or sets the data template's identifier
        /// </summary>
        [JsonProperty("identifier")]
        public string Identifier { get; set; }

        /// <summary>
        /// Gets or sets the items present in the data template
        /// </summary>
        [JsonProperty("items")]
        public List<DataObjectDto> Items { get; set; }
    }
}
