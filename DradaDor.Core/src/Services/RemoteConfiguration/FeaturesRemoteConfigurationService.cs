/*
 * Supplies the features flavour of country remote configuration on top of
 * RemoteConfigurationServiceBase. It gives the base class its two cache keys and its configuration
 * type, plus three hooks: read the stored copy from SQLite, fetch from the API, and replace the
 * stored copy. The public getter only forwards to the base GetCountryConfigurationAsync, which
 * decides when each hook runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.RemoteConfiguration;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.RemoteConfiguration;
using DradaDor.Models.Configuration;
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.RemoteConfiguration;

namespace DradaDor.Core.Services.RemoteConfiguration;

public class FeaturesRemoteConfigurationService : RemoteConfigurationServiceBase<CountryFeaturesConfiguration>, IFeaturesRemoteConfigurationService
{
    private readonly ISqliteConfigurationRepository _configurationRepository;
    private readonly IFeaturesRemoteConfigurationApi _featuresRemoteConfigurationApi;
    private readonly ISecureStorage _secureStorage;

    public FeaturesRemoteConfigurationService(
        IFeaturesRemoteConfigurationApi featuresRemoteConfigurationApi,
        ISqliteConfigurationRepository configurationRepository,
        ICacheManager cacheManager,
        IVersionTracking versionTracking, 
        ISecureStorage secureStorage) : 
        base(cacheManager, configurationRepository, versionTracking)
    {
        _configurationRepository = configurationRepository;
        _secureStorage = secureStorage;
        _featuresRemoteConfigurationApi = featuresRemoteConfigurationApi;
    }

    protected override string GetConfigCacheKey => "COUNTRY_CONFIG_FEATURES";

    protected override string RefreshCacheKey => "COUNTRY_CONFIG_FEATURES_REFRESH";

    /// <summary>
    /// Besides being handed to the base class, this value is passed to GetServerTimestampAsync, so
    /// the stored server timestamp is kept per country and per configuration type.
    /// </summary>
    protected override string ConfigurationType => "features";

    protected override async Task<CountryFeaturesConfiguration?> GetFromDatabaseAsync(Country country, int schemaVersion, CancellationToken cancellationToken)
    {
        var result = await _configurationRepository.GetFeaturesConfigurationAsync(country, schemaVersion, cancellationToken).ConfigureAwait(false);
        return result;
    }

    protected override async Task<(CountryFeaturesConfiguration? configuration, bool isModified, long? Timestamp)> GetFromApiAsync(Country country, string osCode, CancellationToken cancellationToken)
    {
        // Without a stored refresh token the API is never called, and the tuple (null, false,
        // null) comes back: no configuration, not modified, no timestamp.
        var refreshToken = await _secureStorage.GetAsync("RefreshToken").ConfigureAwait(false);
        if (string.IsNullOrEmpty(refreshToken))
        {
            return (null, false, null);
        }

        // The last stored server timestamp, which may be null, is sent with the request. The
        // response's IsModified flag and Timestamp are passed back unchanged for the base class to
        // act on.
        var timestamp = await _configurationRepository.GetServerTimestampAsync(country, ConfigurationType, cancellationToken).ConfigureAwait(false);
        var responseApi = await _featuresRemoteConfigurationApi.GetFeaturesCountryConfigurationAsync(country, osCode, timestamp, cancellationToken).ConfigureAwait(false);

        // A null API response gives the same (null, false, null) result as a missing refresh
        // token, because the ?. chain turns IsModified into default false.
        return (responseApi?.CountryFeaturesConfiguration, responseApi?.IsModified ?? default, responseApi?.Timestamp);
    }

    /// <summary>
    /// The timestamp stored here is the one GetFromApiAsync returned, and it is saved next to the
    /// schema and application versions, so the next GetServerTimestampAsync sees it.
    /// </summary>
    protected override Task ReplaceDatabaseConfigurationAsync(Country country, int schemaVersion, long? timestamp,
        string applicationVersion, CountryFeaturesConfiguration configuration, CancellationToken cancellationToken)
    {
        return _configurationRepository.ReplaceFeaturesConfigurationAsync(country, schemaVersion, timestamp, applicationVersion,
            configuration, cancellationToken);
    }

    public Task<CountryFeaturesConfiguration?> GetCountryFeaturesConfigurationAsync(Country country, int schemaVersion, ConfigurationSource source, CancellationToken cancellationToken)
    {
        return GetCountryConfigurationAsync(country, schemaVersion, source, cancellationToken);
    }

}
