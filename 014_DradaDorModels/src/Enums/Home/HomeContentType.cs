namespace DradaDor.Models.Enums.Home
{
    /// <summary>
    /// Unknown is 0, so a default value maps to no specific home layout.
    /// </summary>
    public enum HomeContentType
    {
        Unknown = 0,

        NoCard,

        OneCard,

        Cards,

        CardDetail
    }
}
