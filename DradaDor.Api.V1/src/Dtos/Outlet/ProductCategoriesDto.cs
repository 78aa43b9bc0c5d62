using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Outlet
{
    /// <summary>
    /// A product accepted by an outlet, with the outlet's categories for it.
    /// </summary>
    public class ProductCategoriesDto
    {
        [JsonProperty("product_reference")]
        public string ProductReference { get; set; }

        [JsonProperty("categories")]
        public List<string> Categories { get; set; }
    }
}
