using DradaDor.Models.Enums.Banners;

namespace DradaDor.Models.Layout
{
    /// <summary>
    /// One section of the home layout, in the order the server gives.
    /// </summary>
    public class LayoutSection
    {
        public string Reference { get; set; }
        public LayoutSectionType Type { get; set; }
    }
}
