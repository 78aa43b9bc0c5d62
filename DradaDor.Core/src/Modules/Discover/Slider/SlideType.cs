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

        // The names the Android discover page and slider give the affiliate preview and the list.
        AffiliatePreview = Affiliate,

        AffiliatesList = List,

        SlideAffiliatePreview = Affiliate,

        SlideAffiliatesList = List,
    }
}
