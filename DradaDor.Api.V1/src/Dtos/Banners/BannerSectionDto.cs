/*
 * Deserialization target for a labelled, categorised group of banners, with its entries held in
 * Items.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Banners
{
    public class BannerSectionDto
    {
        [JsonProperty("ref")]
        public string Reference { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("category")]
        public string Category { get; set; }

        /// <summary>
        /// Stays null when the JSON has no items key.
        /// </summary>
        [JsonProperty("items")]
        public List<BannerItemDto> Items { get; set; }
    }
}
