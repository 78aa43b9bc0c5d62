using Newtonsoft.Json;
using DradaDor.Api.V1.Dtos;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Outlet
{
    /// <summary>
    /// An outlet; Distance is in kilometers.
    /// </summary>
    public class OutletDto
    {
        [JsonProperty("reference")]
        public string Reference { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("address")]
        public AddressDto Address { get; set; }

        [JsonProperty("products")]
        public List<ProductCategoriesDto> Products { get; set; }

        [JsonProperty("distance")]
        public double Distance { get; set; }

        [JsonProperty("website")]
        public string Website { get; set; }

        [JsonProperty("phone_number")]
        public string PhoneNumber { get; set; }

        [JsonProperty("services")]
        public List<string> Services { get; set; }

        [JsonProperty("gallery")]
        public List<GalleryItemDto> Gallery { get; set; }

        [JsonProperty("delivery_platforms")]
        public List<DeliveryPlatform> DeliveryPlatforms { get; set; }
    }
}
