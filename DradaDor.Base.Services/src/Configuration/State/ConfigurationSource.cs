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

        // The names the configuration managers and providers use.
        AnySource = Default,

        Cache = CacheFirst,

        Persisted = DatabaseFirst,

        NewConfiguration = 5
    }
}
