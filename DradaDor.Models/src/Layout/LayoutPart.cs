using DradaDor.Models.Enums.Banners;

namespace DradaDor.Models.Layout
{
    /// <summary>
    /// One section of a page layout, by reference and type.
    /// </summary>
    public class LayoutPart : ILayoutPart
    {
        public LayoutPart(string reference, LayoutSectionType type)
        {
            Reference = reference;
            Type = type;
        }

        public string Reference { get; }

        public LayoutSectionType Type { get; }
    }

    /// <summary>
    /// A layout section with the content loaded for it (banners, communications...).
    /// </summary>
    public class LayoutPart<T> : LayoutPart
    {
        public LayoutPart(string reference, LayoutSectionType type, T data) : base(reference, type)
        {
            Data = data;
        }

        public T Data { get; }
    }
}
