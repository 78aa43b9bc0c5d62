using DradaDor.Models.Enums.Banners;

namespace DradaDor.Models.Layout
{
    public class LayoutSection
    {
        public string Reference { get; set; }

        public LayoutSectionType Type { get; set; }
    }
}
