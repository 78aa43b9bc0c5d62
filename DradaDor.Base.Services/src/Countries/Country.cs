namespace DradaDor.Base.Services.Countries
{
    /// <summary>
    /// Countries the app can run for; the name is the one the configuration files carry.
    /// NONE = 0 is "no country"; None, Unknown, Undefined, NotAllowed and NOT_DEFINED are other
    /// names the callers use for it.
    /// </summary>
    public enum Country
    {
        NONE = 0,

        Austria,

        Belgium,

        Colombia,

        France,

        Germany,

        Peru,

        Romania,

        Spain,

        None = NONE,

        Unknown = NONE,

        Undefined = NONE,

        NotAllowed = NONE,

        NOT_DEFINED = NONE
    }
}
