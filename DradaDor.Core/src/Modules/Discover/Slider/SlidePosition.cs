namespace DradaDor.Core.Modules.Discover.Slider
{
    /// <summary>
    /// Positions the slider can stop at.
    /// </summary>
    public enum SlidePosition
    {
        Closed,

        Open,

        Middle,

        Hidden,

        // The Android discover page's name for the list slider pushed out of sight, when the
        // affiliate preview is the visible panel.
        Short = Hidden,
    }
}
