/*
 * A gallery entry: its type and the URL of its content.
 */
namespace DradaDor.Models
{
    public class GalleryItem
    {
        public GalleryItemType Type { get; set; }

        public string Url { get; set; }
    }
}
