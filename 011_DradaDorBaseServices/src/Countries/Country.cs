namespace DradaDor.Base.Services.Countries
{
    /// <summary>
    /// The countries the application can run for; None, Undefined and Unknown stand for no country chosen.
    /// </summary>
    public enum Country
    {
        None = 0,
        Undefined,
        Unknown,
        Peru,
        Colombia
    }
}
