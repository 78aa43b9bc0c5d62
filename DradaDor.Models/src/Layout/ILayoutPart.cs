using DradaDor.Models.Enums.Banners;

namespace DradaDor.Models.Layout
{
    /// <summary>
    /// Represent the presentation model of a layout part.
    /// </summary>
    public interface ILayoutPart
    {
        /// <summary>
        /// Get layout type.
        /// </summary>
        LayoutSectionType Type { get; }
    }
}
