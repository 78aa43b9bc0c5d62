namespace DradaDor.Core.Modules.Discover.Slider
{
    /// <summary>
    /// What the slider holds: the affiliate list or one affiliate.
    /// </summary>
    public enum SlideType
    {
        List,

        Affiliate,
    }
}
