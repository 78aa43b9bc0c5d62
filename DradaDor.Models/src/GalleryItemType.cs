namespace DradaDor.Models
{
    /// <summary>
    /// Represents the media type of a gallery item
    /// </summary>
    public enum GalleryItemType
    {
        /// <summary>
        /// Represents an image item
        /// </summary>
        Image,

        /// <summary>
        /// Represents an unknown type
        /// </summary>
        Unknown,

        Video,
    }
}
