namespace DradaDor.Core.Modules.Discover.AffiliatePreview.Gallery
{
    /// <summary>
    /// Kinds of cells in the affiliate gallery.
    /// </summary>
    public enum GalleryCellType
    {
        ImageCell,

        // The name the Android gallery adapter uses.
        GalleryImage = ImageCell,
    }
}
