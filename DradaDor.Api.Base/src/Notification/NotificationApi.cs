/*
 * Subscribes or unsubscribes a device registration token for card and account notifications.
 * SendTokenAsync and DeleteTokenAsync differ only in the endpoint template they hand to
 * SendRequestAsync. That method checks network access, loads the benefits API configuration,
 * formats the URI, builds an RtnEndPoint body and posts it through the benefit API client with
 * headers taken from that configuration. The configuration is requested from the provider on every
 * call rather than held in a field.
 */
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Configuration;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base.Notification;

/// <summary>
///     Notification api.
///     Sent notifications.
/// </summary>
public class NotificationApi : INotificationApi
{
    /// <summary>
    /// GetUri fills the {0} placeholder with the configured base URI, so a base of "base" gives
    /// "base/notifications/actions/subscribe".
    /// </summary>
    private const string InsertEndPointUri = "{0}/notifications/actions/subscribe";
    private const string DeleteEndPointUri = "{0}/notifications/actions/unsubscribe";
    private const string AcceptLanguage = "Accept-Language";
    /// <summary>
    /// Only a benefits configuration with exactly this version is accepted; any other version makes
    /// GetConfigurationAsync throw.
    /// </summary>
    private const int ApiVersion1 = 1;

    /// <summary>
    /// The country technical configuration provider.
    /// </summary>
    private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;

    /// <summary>
    /// The connectivity service.
    /// </summary>
    private readonly IConnectivityService _connectivityService;

    /// <summary>
    /// The access to the Benefit endpoints.
    /// </summary>
    private readonly IBenefitApiClient _benefitApiClient;

    /// <summary>
    /// The complete constructor.
    /// </summary>
    /// <param name="countryTechnicalConfigurationProvider"></param>
    /// <param name="connectivityService"></param>
    /// <param name="benefitApiClient"></param>
    public NotificationApi(ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
        IConnectivityService connectivityService,
        IBenefitApiClient benefitApiClient)
    {
        _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
        _connectivityService = connectivityService;
        _benefitApiClient = benefitApiClient;
    }

    /// <summary>
    /// Gets benefit configuration.
    /// </summary>
    /// <param name="cancellationToken">Cancellation Token.</param>
    /// <returns>Configuration for the api configuration.</returns>
    /// <exception cref="ArgumentNullException">Thrown for invalid configuration.</exception>
    private async Task<ApiConfiguration> GetConfigurationAsync(CancellationToken cancellationToken)
    {
        var configuration =
            await _countryTechnicalConfigurationProvider
                .GetTechnicalConfigurationAsync(cancellationToken, true)
                .ConfigureAwait(false);
        
        // A missing configuration and a missing benefits section both end in ArgumentNullException
        // rather than a ServiceException.
        if (configuration?.BenefitsApi == null)
            throw new ArgumentNullException(nameof(configuration));

        if (configuration.BenefitsApi.ApiVersion == ApiVersion1)
        {
            return configuration.BenefitsApi;
        }
        // Reached when the benefits section exists but its version differs from ApiVersion1, for
        // example 2, so callers see the same exception type as for a missing section.
        throw new ArgumentNullException(nameof(configuration.BenefitsApi));
    }

    /// <summary>
    /// Gets uri from <see cref="ApiConfiguration"/>.
    /// </summary>
    /// <param name="config">Api Configuration.</param>
    /// <param name="endPointUri">Url.</param>
    /// <returns>Url.</returns>
    private string GetUri(ApiConfiguration config, string endPointUri)
    {
        var uriEndPoint = string.Format(endPointUri, config?.Uri);
        return uriEndPoint;
    }

    /// <summary>
    ///  <inheritdoc/>
    /// </summary>
    public Task DeleteTokenAsync(List<CardNotifications> cardNotifications, string registrationId, List<AccountNotifications> accountNotifications, string osType, CancellationToken cancellationToken)
    {
        // Unsubscribing sends the same body and headers as subscribing; only the endpoint template
        // differs.
        return SendRequestAsync(DeleteEndPointUri, cardNotifications, registrationId, accountNotifications, osType, cancellationToken);
    }

    /// <summary>
    ///  <inheritdoc/>
    /// </summary>
    public Task SendTokenAsync(List<CardNotifications> cardNotifications, string registrationId, List<AccountNotifications> accountNotifications, string osType, CancellationToken cancellationToken)
    {
        return SendRequestAsync(InsertEndPointUri, cardNotifications, registrationId, accountNotifications, osType, cancellationToken);
    }

    /// <summary>
    /// Gets Header.
    /// </summary>
    /// <param name="configuration">Api Configuration.</param>
    /// <returns>Dictionary with the headers.</returns>
    private Dictionary<string, string> GetHeaders(ApiConfiguration configuration)
    {
        // The configured headers are copied, so adding Accept-Language leaves the configuration's
        // own dictionary unchanged. The initializer uses Add, so a Headers dictionary that already
        // holds an "Accept-Language" key makes this throw ArgumentException.
        var headers = new Dictionary<string, string>(configuration.Headers)
        {
            { AcceptLanguage, configuration.AcceptLanguage }
        };

        return headers;
    }

    private async Task SendRequestAsync(string endPointUri, List<CardNotifications> cardNotifications, string token, List<AccountNotifications> accountNotifications, string platform, CancellationToken cancellationToken)
    {
        // Checked before the configuration lookup, so with no network the call fails with
        // NetworkIssues and the provider is never asked.
        if (!_connectivityService.IsNetworkAccessAvailable()) throw new ServiceException(ServiceErrorKind.NetworkIssues);

        var configuration = await GetConfigurationAsync(cancellationToken).ConfigureAwait(false);

        if (configuration == null)
            throw new ArgumentNullException(nameof(configuration));

        var uri = GetUri(configuration, endPointUri);

        // With Newtonsoft.Json, a null card list is left out of the JSON because of
        // NullValueHandling.Ignore on that property, while a null account list is written as null.
        var endPoint = new RtnEndPoint
        {
            CardNotifications = cardNotifications,
            AccountNotifications = accountNotifications,
            Token = token,
            Platform = platform
        };

        // No result is read from the call, so success means only that no exception was thrown.
        await _benefitApiClient.PostJsonAsync(uri, endPoint, GetHeaders(configuration), cancellationToken).ConfigureAwait(false);
    }
}
