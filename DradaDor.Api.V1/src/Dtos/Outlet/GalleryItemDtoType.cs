using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace DradaDor.Api.V1.Dtos.Outlet
{
    public enum GalleryItemDtoType
    {
        /// <summary>
        /// Serialised as "image" rather than by the member name.
        /// </summary>
        [EnumMember(Value = "image")]
        Image,

        /// <summary>
        /// Serialised as "video" rather than by the member name.
        /// </summary>
        [EnumMember(Value = "video")]
        Video,
    }
}
