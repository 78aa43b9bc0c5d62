namespace DradaDor.Base.Services.Countries
{
    /// <summary>
    /// How a picked country is shown: its name, its phone prefix or both.
    /// </summary>
    public enum CountryDisplayOption
    {
        Name,

        Prefix,

        // The names the pickers' callers and the prefix list use for the two options above.
        CountryName = Name,

        DisplayNames = Name,

        FullInfo = Prefix,

        PrefixOnly = Prefix
    }
}
