namespace DradaDor.Base.Services.Countries
{
    /// <summary>
    /// How a picked country is shown: its name, its phone prefix or both.
    /// </summary>
    public enum CountryDisplayOption
    {
        CountryName,

        DisplayNames,

        FullInfo,

        Name,

        Prefix,

        PrefixOnly
    }
}
