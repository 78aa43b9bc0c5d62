/*
 * Names remote configuration sources: API if needed, API, database, cache.
 */
namespace DradaDor.Core.Services.RemoteConfiguration
{
    public enum RemoteConfigSourceExecution
    {
        ApiIfNeeded,
        Api,
        Database,
        Cache
    }
}
