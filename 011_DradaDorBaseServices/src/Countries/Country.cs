namespace DradaDor.Base.Services.Countries
{
    /// <summary>
    /// The countries the app serves, named as in the configuration files. The callers name the
    /// "no country" value in several ways; they all stand for NONE.
    /// </summary>
    public enum Country
    {
        NONE = 0,

        Colombia = 1,

        Peru = 2,

        None = NONE,

        Unknown = NONE,

        Undefined = NONE,

        NotAllowed = NONE,

        NOT_DEFINED = NONE
    }
}
