namespace DradaDor.Base.Services.Configuration.State
{
    /// <summary>
    /// Where configuration is read from, and which source is tried first.
    /// </summary>
    public enum ConfigurationSource
    {
        Default = 0,

        ApiOnly = 1,

        ApiFirst = 2,

        DatabaseFirst = 3,

        CacheFirst = 4,

        Cache = 5,

        AnySource = 6,

        NewConfiguration = 7,

        Persisted = 8
    }
}
