namespace DradaDor.Core.Modules.Home
{
    /// <summary>
    /// Ways a large card can be shown: full or detailed.
    /// </summary>
    public enum BigCardType
    {
        Full,

        Detail,
    }
}
