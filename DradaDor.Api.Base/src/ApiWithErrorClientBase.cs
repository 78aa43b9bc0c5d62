using DradaDor.Api.Base.Benefits;
using DradaDor.Base.Api;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Serialization;
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base;

/// <summary>
/// HTTP client customized to handle Veltalix API error responses.
/// Basically, extends ApiClient to customize the way http errors are handled.
/// </summary>
public class ApiWithErrorClientBase : ApiClient
{
    private readonly IJsonSerializer _jsonSerializer;
    public ApiWithErrorClientBase(IJsonSerializer jsonSerializer,
        IHttpClientFactory httpClientFactory,
        IConnectivityService connectivityService) : base(jsonSerializer, httpClientFactory, connectivityService)
    {
        _jsonSerializer = jsonSerializer;
    }

    /// <summary>
    /// <inheritdoc cref="ApiClient.HandleUnsuccessfulWebResponseAsync(HttpResponseMessage,int,string,string,string,CancellationToken)" />
    /// Creates and throws a <see cref="ServiceException" /> based on the HTTP status code and the corresponding
    /// HTTP body (such as retrieved from Veltalix APIs).
    /// </summary>
    /// <exception cref="ServiceException">In most cases</exception>
    protected override async Task HandleUnsuccessfulWebResponseAsync(HttpResponseMessage response,
        int statusCode,
        string traceparent,
        string apiKind,
        string routeKind,
        CancellationToken cancellationToken)
    {
        // The body is read before the cancellation check so a cancelled call still surfaces as
        // cancellation rather than as a service error.
        var message = await GetMessageAsync(response, cancellationToken).ConfigureAwait(false);
        cancellationToken.ThrowIfCancellationRequested();
        // Always throws; callers never see a return from this override, even when no message could
        // be extracted.
        throw new ServiceException(statusCode,
            message,
            traceparent,
            apiKind,
            routeKind);
    }


    /// <summary>
    /// Extract relevant error message from the given response.
    /// </summary>
    /// <param name="response">The Http response.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    /// A task that upon completion, will return the error message. <see langword="null"/> otherwise.
    /// </returns>
    private async Task<string> GetMessageAsync(HttpResponseMessage response, CancellationToken cancellationToken)
    {
        // A missing response yields a null message instead of failing, so the ServiceException is
        // still built from the status code alone.
        if (response == null)
        {
            return null;
        }

        try
        {
            await using Stream responseContent = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            return GetError(responseContent);
        }
        catch (Exception)
        {
            return null;
        }
    }

    private string GetError(Stream responseContent)
    {
        var error = _jsonSerializer.Deserialize<ErrorDto>(responseContent);

        var messages = error?.Meta?.Messages;
        // The first entry of meta.messages wins and its code is used; the top-level error field is
        // only the fallback when that list is absent or empty.
        return messages is { Count: > 0 }
            ? messages[0]?.Code
            : error?.Error;
    }
}
