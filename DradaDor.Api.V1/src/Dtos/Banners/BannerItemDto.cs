/*
 * Deserialization target for one banner entry. Newtonsoft's JsonProperty names map snake_case JSON
 * keys, such as image_url and associated_product_refs, onto these properties.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Banners
{
    public class BannerItemDto
    {
        [JsonProperty(PropertyName = "ref")]
        public string Reference { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("body")]
        public string Body { get; set; }

        [JsonProperty("hint")]
        public string Hint { get; set; }

        [JsonProperty("image_url")]
        public string ImageUrl { get; set; }

        [JsonProperty("action_url")]
        public string ActionUrl { get; set; }

        [JsonProperty("action_label")]
        public string ActionLabel { get; set; }

        [JsonProperty("associated_product_refs")]
        public string[] AssociatedProductReferences { get; set; }

        /// <summary>
        /// False when the key is missing from the JSON.
        /// </summary>
        [JsonProperty("autoconnect_required")]
        public bool AutoConnect { get; set; }

        /// <summary>
        /// Nullable, so an absent or null distance stays null instead of becoming 0.
        /// </summary>
        [JsonProperty("distance")]
        public double? Distance { get; set; } 
    }
}
