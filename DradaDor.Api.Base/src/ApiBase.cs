namespace DradaDor.Api.Base;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Api;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums.Token;

/// <summary>
/// Base API class.
/// </summary>
public abstract class ApiBase
{
    /// <summary>
    /// Header for authorization.
    /// </summary>
    private const string AuthorizationHeader = "Authorization";

    /// <summary>
    /// The user identifier.
    /// </summary>
    private const string UserId = "X-User-Id";

    /// <summary>
    /// The device identifier.
    /// </summary>
    private const string DeviceId = "X-Device-Id";

    /// <summary>
    /// Header entry for API kind.
    /// </summary>
    private const string ApiKindHeader = "X-Api-Kind";

    /// <summary>
    /// Header entry for route kind.
    /// </summary>
    private const string RouteKindHeader = "X-Route-Kind";

    /// <summary>
    /// Language accepted header.
    /// </summary>
    protected const string AcceptLanguage = "Accept-Language";

    /// <summary>
    /// The service client to use to perform HTTP requests.
    /// </summary>
    private readonly IApiClient _apiClient;
    /// <summary>
    /// The secured storage service.
    /// </summary>
    private readonly ISecureStorage _secureStorage;

    /// <summary>
    /// The country technical configuration provider.
    /// </summary>
    protected readonly ICountryTechnicalConfigurationProvider CountryConfigurationProvider;
    private readonly ITokenManager _tokenManager;
    private readonly IUserDeviceInfoProvider _userDeviceInfoProvider;

    /// <summary>
    /// Initializes a new instance of the <see cref="ApiBase"/> class.
    /// </summary>
    /// <param name="apiClient">The API client.</param>
    /// <param name="secureStorage">The secure storage.</param>
    /// <param name="countryConfigurationProvider">The country configuration provider.</param>
    /// <param name="tokenManager">The token manager.</param>
    /// <param name="userDeviceInfoProvider">The user device information provider.</param>
    protected ApiBase(IApiClient apiClient,
                      ISecureStorage secureStorage,
                      ICountryTechnicalConfigurationProvider countryConfigurationProvider,
                      ITokenManager tokenManager,
                      IUserDeviceInfoProvider userDeviceInfoProvider)
    {
        _apiClient = apiClient;
        _secureStorage = secureStorage;
        CountryConfigurationProvider = countryConfigurationProvider;
        _tokenManager = tokenManager;
        _userDeviceInfoProvider = userDeviceInfoProvider;
    }

    /// <summary>
    /// The API kind to implement.
    /// </summary>
    protected abstract string ApiKind { get; }

    /// <summary>
    /// Gets the API configuration.
    /// </summary>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>The API configuration.</returns>
    protected abstract Task<ApiConfiguration> GetConfigurationAsync(CancellationToken cancellationToken);

    /// <summary>
    /// If the api kind must be added to the headers.
    /// </summary>
    protected virtual bool ShouldAddApiKindHeader => true;

    /// <summary>
    /// If the route kind must be added to the headers.
    /// </summary>
    protected virtual bool ShouldAddRouteKindHeader => true;

    /// <summary>
    /// If the authorization header should be added.
    /// </summary>
    protected virtual bool ShouldAddAuthorizationHeader => true;

    /// <summary>
    /// Gets the header asynchronous.
    /// Build the headers.
    /// </summary>
    /// <param name="routeKind">The route kind.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>Dictionary with the requested headers.</returns>
    protected virtual async Task<Dictionary<string, string>> GetHeaderAsync(string routeKind, CancellationToken cancellationToken)
    {
        var configuration = await GetConfigurationAsync(cancellationToken)
            .ConfigureAwait(false);

        // Configured headers are copied so the Add calls below never mutate the shared
        // configuration dictionary.
        var headers = configuration?.Headers != null ? new Dictionary<string, string>(configuration.Headers) : new();

        // get id user and device
        var mobileClientId =
            await _userDeviceInfoProvider.GetUserIdAsync()
                .ConfigureAwait(false);

        var mobileDeviceId =
            await _userDeviceInfoProvider.GetDeviceIdAsync()
                .ConfigureAwait(false);

        if (!string.IsNullOrWhiteSpace(mobileClientId))
        {
            // Dictionary.Add throws on duplicates, so a configured header with the same name as
            // any header added here makes this method throw.
            headers.Add(UserId, mobileClientId);
        }

        if (!string.IsNullOrWhiteSpace(mobileDeviceId))
        {
            headers.Add(DeviceId, mobileDeviceId);
        }

        if (!string.IsNullOrWhiteSpace(ApiKind) && ShouldAddApiKindHeader)
        {
            headers.Add(ApiKindHeader, ApiKind);
        }

        if (!string.IsNullOrWhiteSpace(routeKind) && ShouldAddRouteKindHeader)
        {
            headers.Add(RouteKindHeader, routeKind);
        }

        if (ShouldAddAuthorizationHeader)
        {
            var hasHighTokenEnabled = await _tokenManager.IsTokenTypeEnabledAsync(TokenType.HighToken, cancellationToken)
                .ConfigureAwait(false);

            // These four routes always use the login token, because they run before or while the
            // stronger token is obtained; every other route uses HighToken once that type is
            // enabled.
            var tokenKey = routeKind switch
            {
                "unlock-the-app" => "LoginToken",
                "authorize" => "LoginToken",
                "challenge" => "LoginToken",
                "add-device" => "LoginToken",
                _ => hasHighTokenEnabled
                    ? "HighToken"
                    : "LoginToken"
            };

            // Refreshing before the read from secure storage ensures the stored token is the
            // refreshed one.
            await DoTokenManagementAsync(tokenKey, cancellationToken)
                .ConfigureAwait(false);

            var userToken = await _secureStorage.GetAsync(tokenKey)
                                                .ConfigureAwait(false);

            // With no stored token the request goes out without Authorization rather than failing
            // here.
            if (userToken != null)
            {
                headers.Add(AuthorizationHeader, $"Bearer {userToken}");
            }
        }

        if (configuration != null)
        {
            // Added last, so a configured Accept-Language header collides here and throws.
            headers.Add(AcceptLanguage, configuration.AcceptLanguage);
        }

        return headers;
    }

    /// <summary>
    /// Does the token management.
    /// </summary>
    /// <param name="tokenKey">The token key.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <exception cref="ServiceException">
    /// If something went wrong.
    /// </exception>
    private async Task DoTokenManagementAsync(string tokenKey, CancellationToken cancellationToken)
    {
        await _tokenManager.RefreshAndStoreAsync(
                shouldForceRenew: false,
                cancellationToken: cancellationToken)
            .ConfigureAwait(false);

        // Only the high token gets an expiry check; an expired login token is left to the server
        // to reject.
        if (!tokenKey.Equals("HighToken"))
            return;

        var isExpired = await _tokenManager.IsTokenExpiredAsync(TokenType.HighToken, cancellationToken)
            .ConfigureAwait(false);

        if (isExpired)
        {
            // An expired high token is reported as its own error kind instead of being sent and
            // rejected.
            throw new ServiceException(ServiceErrorKind.FunctionalUnauthorizedHighToken);
        }
    }


    /// <summary>
    /// Gets the user name asynchronous.
    /// </summary>
    /// <returns></returns>
    protected async Task<string> GetUserNameAsync()
    {
        var userName = await _secureStorage.GetAsync("UserName").ConfigureAwait(false);
        // Blank or whitespace names are normalized to null so callers need only one check.
        return string.IsNullOrWhiteSpace(userName) ? null : userName;
    }

    /// <summary>
    /// Gets uri asynchronous.
    /// </summary>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>Configuration for the api configuration.</returns>
    /// <exception cref="ServiceException"></exception>
    protected async Task<string> GetUriAsync(CancellationToken cancellationToken)
    {
        var configuration = await GetConfigurationAsync(cancellationToken).ConfigureAwait(false);
        return configuration?.Uri ??
               throw new ServiceException(ServiceErrorKind.Unknown, "Cannot load url, Invalid configuration");
    }

    /// <summary>
    /// Gets the asynchronous.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="uri">The uri.</param>
    /// <param name="routeKind">The route kind.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <exception cref="ServiceException">Thrown if the response has failed for any reasons..</exception>
    /// <returns>
    /// The response content.
    /// </returns>
    protected async Task<T> GetAsync<T>(string uri, string routeKind, CancellationToken cancellationToken)
        where T : class
    {
        try
        {
            // first call
            return await GetInternalAsync<T>(uri,
                   routeKind,
                   cancellationToken)
                .ConfigureAwait(false);
        }
        catch (ServiceException se) when (se.IsUnauthorized)
        {
            // refresh the token and try again
            await RefreshTokenAsync(shouldForceRenew: true, cancellationToken: cancellationToken)
               .ConfigureAwait(false);

            // Headers are rebuilt on the retry so the renewed token is picked up.
            return await GetInternalAsync<T>(uri,
                    routeKind,
                    cancellationToken)
                .ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Gets the withHeaders asynchronous.
    /// </summary>
    /// <typeparam name="TResult"></typeparam>
    /// <param name="url">The url.</param>
    /// <param name="routeKind">The route kind.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <exception cref="ServiceException">Thrown if the response has failed for any reasons..</exception>
    /// <returns>
    /// The response content with headers.
    /// </returns>
    protected async Task<ResponseWithHeader<TResult>> GetWithHeaderAsync<TResult>(
        string url,
        string routeKind,
        CancellationToken cancellationToken)
        where TResult : class
    {
        var headers = await GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
        var usePaging = true;

        return await _apiClient.GetWithHeaderAsync<TResult>(url, headers, usePaging, cancellationToken)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Posts the json asynchronous.
    /// </summary>
    /// <param name="uri">The uri.</param>
    /// <param name="content">The content.</param>
    /// <param name="routeKind">The route kind.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns></returns>
    protected async Task PostJsonAsync(string uri, object content, string routeKind, CancellationToken cancellationToken)
    {
        var header = await GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
        await _apiClient.PostJsonAsync(uri, content, header, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Posts the json asynchronous.
    /// </summary>
    /// <param name="uri">The uri.</param>
    /// <param name="content">The content.</param>
    /// <param name="routeKind">The route kind.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <typeparam name="T">The result type.</typeparam>
    /// <exception cref="ServiceException">Thrown if the response has failed for any reasons..</exception>
    /// <returns>
    /// The response content.
    /// </returns>
    protected async Task<T> PostJsonAsync<T>(string uri, object content, string routeKind, CancellationToken cancellationToken)
        where T : class
    {
        var header = await GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
        return await _apiClient.PostJsonAsync<T>(uri, content, header, cancellationToken).ConfigureAwait(false);
    }


    /// <summary>
    /// Deletes the asynchronous.
    /// </summary>
    /// <param name="uri">The uri.</param>
    /// <param name="content">The content.</param>
    /// <param name="routeKind">The route kind.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns></returns>
    protected async Task DeleteAsync(string uri, object content, string routeKind, CancellationToken cancellationToken)
    {
        var header = await GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
        await _apiClient.DeleteAsync(uri, content, header, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Gets the asynchronous (internal method).
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="uri">The uri.</param>
    /// <param name="routeKind">The route kind.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <exception cref="ServiceException">Thrown if the response has failed for any reasons.</exception>
    /// <returns>
    /// The response content.
    /// </returns>
    private async Task<T> GetInternalAsync<T>(string uri, string routeKind, CancellationToken cancellationToken)
        where T : class
    {
        var header = await GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
        return await _apiClient.GetAsync<T>(uri, header, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Patches the json asynchronous.
    /// </summary>
    /// <param name="uri">The uri.</param>
    /// <param name="routeKind">The route kind.</param>
    /// <param name="content">The content.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <exception cref="ServiceException">Thrown if the response has failed for any reasons.</exception>
    protected async Task PatchJsonAsync(string uri, string routeKind, object content, CancellationToken cancellationToken)
    {
        var header = await GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
        await _apiClient.PatchJsonAsync(uri, content, header, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Refreshes the JWT asynchronous.
    /// </summary>
    /// <param name="shouldForceRenew">Should force renew</param>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns></returns>
    private Task RefreshTokenAsync(bool shouldForceRenew, CancellationToken cancellationToken)
    {
        return _tokenManager.RefreshAndStoreAsync(shouldForceRenew, cancellationToken);
    }

    /// <summary>
    /// Puts the json asynchronous.
    /// </summary>
    /// <param name="uri">The uri.</param>
    /// <param name="content">The content.</param>
    /// <param name="routeKind">The route kind.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns></returns>
    protected async Task PutJsonAsync(string uri, object content, string routeKind, CancellationToken cancellationToken)
    {
        var header = await GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
        await _apiClient.PutJsonAsync(uri, content, header, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Posts a form.
    /// </summary>
    /// <param name="url"></param>
    /// <param name="form"></param>
    /// <param name="routeKind"></param>
    /// <param name="cancellationToken"></param>
    /// <returns>Nothing.</returns>
    /// <exception cref="ServiceException">Thrown for any error.</exception>
    protected async Task PostFormAsync(string url, Dictionary<string, string> form, string routeKind, CancellationToken cancellationToken)
    {
        var headers = await GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
        await _apiClient.PostFormAsync<object>(url, form, headers, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Posts a form and returns the content with headers.
    /// </summary>
    /// <param name="url"></param>
    /// <param name="form"></param>
    /// <param name="routeKind"></param>
    /// <param name="cancellationToken"></param>
    /// <returns>Content and header.</returns>
    /// <exception cref="ServiceException">Thrown for any error.</exception>
    protected async Task<ResponseWithHeader<TResult>> PostFormAsync<TResult>(string url, 
        Dictionary<string, string> form,
        string routeKind,
        CancellationToken cancellationToken)
        where TResult : class
    {
        var headers = await GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);

        var jsonObject = await _apiClient.PostFormAsync<TResult>(
            url,
            form,
            headers,
            resultWithHeader: true,
            cancellationToken: cancellationToken)
            .ConfigureAwait(false);

        return jsonObject;
    }
}
