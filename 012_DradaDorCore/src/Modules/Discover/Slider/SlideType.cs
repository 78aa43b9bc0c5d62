namespace DradaDor.Core.Modules.Discover.Slider
{
    /// <summary>
    /// What the slider holds: the affiliate list, one affiliate or the categories.
    /// </summary>
    public enum SlideType
    {
        List,

        Affiliate,

        Category,
    }
}
