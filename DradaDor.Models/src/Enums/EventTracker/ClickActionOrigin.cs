namespace DradaDor.Models.Enums.EventTracker
{
    /// <summary>
    /// The screen a tracked click leads back to.
    /// </summary>
    public enum ClickActionOrigin
    {
        CardSettings,
    }
}
