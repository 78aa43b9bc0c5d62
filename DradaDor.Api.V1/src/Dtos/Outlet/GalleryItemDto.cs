using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Outlet
{
    /// <summary>
    /// One picture or video of an outlet.
    /// </summary>
    public class GalleryItemDto
    {
        [JsonProperty("type")]
        public GalleryItemDtoType Type { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
