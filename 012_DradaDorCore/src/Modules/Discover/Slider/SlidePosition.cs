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
    }
}
