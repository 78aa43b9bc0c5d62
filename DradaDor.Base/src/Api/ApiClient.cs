/*
 * Base HTTP client that turns JSON, form, GET and DELETE calls into HttpRequestMessages and,
 * unless SendAsync<TResult> is overridden, routes them all into the eight-argument
 * InternalSendAsync. The public helpers build the body and the header set. GET helpers copy the
 * caller's headers and force no-cache. InternalSendAsync forwards the caller's headers and stamps
 * a W3C traceparent. It then checks connectivity, sends through a client from IHttpClientFactory,
 * and sorts the reply by content type into a ResponseWithHeader. Exceptions raised while sending
 * are rethrown as ServiceException carrying the traceparent, api kind and route kind. Subclasses
 * react to non-success status codes through HandleUnsuccessfulWebResponseAsync.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Api;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Serialization;
using DradaDor.Base.Services.Essentials;
using System.Threading.Tasks;
using System.Net.Http.Headers;

namespace DradaDor.Base.Api
{
	/// <summary>
	/// Abstract so a subclass can supply error handling for non-success responses and may override
	/// SendAsync&lt;TResult&gt;. It holds only injected services and constants, with no per-request
	/// state.
	/// </summary>
	public abstract class ApiClient : IApiClient
	{
		/// <summary>
		/// Created on first use and shared by all instances; every read goes through the lock in
		/// RandomHex.
		/// </summary>
		private static readonly Lazy<Random> Random = new Lazy<Random>();
		private readonly IJsonSerializer _jsonSerializer;
		private readonly IHttpClientFactory _httpClientFactory;
		private readonly IConnectivityService _connectivityService;

		private const string TraceparentHeader = "traceparent";
		/// <summary>
		/// Values of this header and of RouteKind are copied out of the caller's headers so
		/// exceptions can report them; both are still sent with the request.
		/// </summary>
		private const string ApiKind = "X-Api-Kind";
		private const string RouteKind = "X-Route-Kind";
		private const string ContentType = "Content-Type";
		private const string ApplicationJson = "application/json";
		private const string ApplicationUrlEncoded = "application/x-www-form-urlencoded";
		private const string TextPlain = "text/plain";
		private const string TextHtml = "text/html";
		private const string CacheControl = "Cache-Control";
		private const string NoCache = "no-cache";

		/// <summary>
		/// Returns n random bytes as lowercase hex, two characters per byte, so RandomHex(16) gives
		/// 32 characters and RandomHex(8) gives 16.
		/// </summary>
		private static string RandomHex(int n)
		{
			var arr = new byte[n];
			// The shared Random is not thread-safe, and requests build their traceparents concurrently.
			lock (Random)
			{
				Random.Value.NextBytes(arr);
			}
			var builder = new StringBuilder();
			foreach (var b in arr)
			{
				builder.Append(b.ToString("x2").ToLowerInvariant());
			}
			return builder.ToString();
		}

		protected ApiClient(
			IJsonSerializer jsonSerializer,
			IHttpClientFactory httpClientFactory,
			IConnectivityService connectivityService)
		{
			_jsonSerializer = jsonSerializer;
			_httpClientFactory = httpClientFactory;
			_connectivityService = connectivityService;
		}

		/// <summary>
		/// Null content yields no body at all. Otherwise the object is serialized into a memory
		/// stream that is rewound to position 0, because StreamContent starts from the stream's
		/// current position and would send nothing from the end. The caller owns and disposes the
		/// returned content.
		/// </summary>
		private HttpContent? CreateJsonContent(object? content)
		{
			if (content == null)
			{
				return null;
			}

			var stream = new MemoryStream();

			_jsonSerializer.Serialize(content, stream);
			stream.Seek(0, SeekOrigin.Begin);

			var httpContent = new StreamContent(stream)
			{
				Headers =
				{
					ContentType = new MediaTypeHeaderValue(ApplicationJson)
				}
			};

			return httpContent;
		}

		/// <summary>
		/// Throws NetworkUnavailable when the connectivity service reports no access. It runs
		/// before sending and again in the failure handlers, so an offline device is reported as
		/// offline rather than as an invalid request.
		/// </summary>
		private void CheckNetworkAccessibility(string? traceparent, string? apiKind)
		{
            if (!_connectivityService.IsNetworkAccessAvailable())
            {
                throw new ServiceException(ServiceErrorKind.NetworkUnavailable, traceparent: traceparent, apiKind: apiKind);
            }
        }

        /// <summary>
        /// Overridable entry for calls with a typed result: JSON bodies are deserialized, response
        /// headers are not kept and no redirect handling is requested.
        /// </summary>
        protected virtual Task<TResult> SendAsync<TResult>(
            HttpMethod method,
            string requestUri,
            HttpContent? content,
            IDictionary<string, string>? headers,
            CancellationToken cancellationToken)
            where TResult : class
        {
            return InternalSendAsync<TResult>(method, requestUri, content, headers, true, cancellationToken);
        }

        /// <summary>
        /// For calls without a result: it uses object as the type and skips JSON deserialization,
        /// so only status handling and exception mapping matter.
        /// </summary>
        private Task SendAsync(
            HttpMethod method,
            string requestUri,
            HttpContent? content,
            IDictionary<string, string>? headers,
            CancellationToken cancellationToken)
		{
			return InternalSendAsync<object>(method, requestUri, content, headers, false, cancellationToken);
        }

		/// <summary>
		/// Unwraps Result from the full overload, dropping headers and raw content.
		/// </summary>
		private async Task<TResult?> InternalSendAsync<TResult>(
            HttpMethod method,
            string requestUri,
            HttpContent? content,
            IDictionary<string, string>? headers,
            bool deserializeResponseContent,
            CancellationToken cancellationToken) where TResult : class
		{
			var res = await InternalSendAsync<TResult>(method, requestUri, content, headers, deserializeResponseContent, false, false, cancellationToken).ConfigureAwait(false);

			return res.Result;
		}

		/// <summary>
		/// resultWithHeader copies the response headers into the result, and handleRedirect is
		/// passed to the client factory. deserializeResponseContent decides whether a JSON body is
		/// read. The returned wrapper may hold a null Result: on redirects, on non-success codes
		/// the hook does not throw for, on JSON when deserialization is off, and on content types
		/// other than JSON, text/plain or text/html.
		/// </summary>
		private async Task<ResponseWithHeader<TResult>?> InternalSendAsync<TResult>(
			HttpMethod method,
			string requestUri,
			HttpContent? content,
			IDictionary<string, string>? headers,
			bool deserializeResponseContent,
			bool resultWithHeader,
			bool handleRedirect,
			CancellationToken cancellationToken) where TResult : class
		{
			var request = new HttpRequestMessage(method, requestUri);

			string? apiKind;
			string? routeKind;
			string? traceparent;

            // The outer finally disposes the request on every exit, including the
            // NetworkUnavailable exception thrown before the inner try.
            try
            {
                request.Headers.Clear();
                if (content != null)
                {
                    request.Content = content;
                }

                apiKind = null;
                routeKind = null;

                if (headers != null)
                {
                    // Each header is forwarded as given; the api and route kind values are also
                    // captured for exception context.
                    foreach (var (key, value) in headers)
                    {
                        switch (key)
                        {
                            case ApiKind:
                                apiKind = value;
                                break;
                            case RouteKind:
                                routeKind = value;
                                break;
                        }

                        request.Headers.Add(key, value);
                    }
                }

                // Done after the caller's headers are added, so a traceparent the caller passed is
                // reused rather than replaced.
                traceparent = SetTraceparentHeader(request);

                // Runs before the inner try, so a NetworkUnavailable exception here reaches the
                // caller directly without being rewrapped.
                CheckNetworkAccessibility(traceparent, apiKind);
                HttpResponseMessage? response = null;
                try
                {
                    var responseResult = new ResponseWithHeader<TResult>();

                    var httpClient = await _httpClientFactory.GetOrCreateAsync(handleRedirect, cancellationToken).ConfigureAwait(false);

                    // ResponseHeadersRead returns once the headers arrive; the body is read from
                    // the stream below and must be consumed before the finally disposes the
                    // response.
                    response = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    if (resultWithHeader)
                    {
                        responseResult.Headers = response.Headers;
                    }

                    // A redirect returns with at most the headers; its body is never read.
                    if (response.IsRedirectStatusCode())
                    {
                        return responseResult;
                    }

                    if (response.IsSuccessStatusCode)
                    {
                        // Matched by case-insensitive prefix, so application/json; charset=utf-8
                        // counts as JSON. With deserialization off, a JSON body falls through to
                        // the text checks, fails them and is left unread.
                        if (CheckHeaderValue(response.Content.Headers, ContentType, ApplicationJson))
                        {
                            if (deserializeResponseContent)
                            {
                                var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);

                                if (stream == null)
                                {
                                    return responseResult;
                                }

                                responseResult.Result = _jsonSerializer.Deserialize<TResult>(stream);
                                return responseResult;
                            }
                        }

                        // Text bodies are always kept in RawContent. Result is set only when
                        // TResult accepts a string, that is, string or object.
                        if (CheckHeaderValue(response.Content.Headers, ContentType, TextPlain) || CheckHeaderValue(response.Content.Headers, ContentType, TextHtml))
                        {
                            var stringResult = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                            responseResult.RawContent = stringResult;
                            if (stringResult is TResult typedResult)
                            {
                                responseResult.Result = typedResult;
                                return responseResult;
                            }
                        }

                        return responseResult;
                    }

                    // If the hook returns without throwing, the caller gets the wrapper with a
                    // null Result.
                    await HandleUnsuccessfulWebResponseAsync(response, (int)response.StatusCode, traceparent, apiKind, routeKind, cancellationToken).ConfigureAwait(false);
                    return responseResult;
                }
                catch (WebException webEx)
                {
                    if (webEx.Response is HttpWebResponse httpWebResponse)
                    {
                        await HandleUnsuccessfulWebResponseAsync(response, (int)httpWebResponse.StatusCode, traceparent, apiKind, routeKind, cancellationToken).ConfigureAwait(false);
                    }

                    // Exceptions thrown inside a catch block skip the sibling catches below, so
                    // NetworkUnavailable from this check, or RequestInvalid wrapping the original,
                    // reaches the caller as is.
                    CheckNetworkAccessibility(traceparent, apiKind);
                    throw new ServiceException(ServiceErrorKind.RequestInvalid, webEx, traceparent, apiKind,
                        routeKind);
                }
                catch (HttpRequestException sEx)
                {
                    CheckNetworkAccessibility(traceparent, apiKind);
                    throw new ServiceException(ServiceErrorKind.RequestInvalid, sEx, traceparent, apiKind,
                        routeKind);
                }
                catch (OperationCanceledException opCanceledEx)
                {
                    throw new ServiceException(ServiceErrorKind.Cancelled, opCanceledEx, traceparent, apiKind,
                        routeKind);
                }
                catch (ServiceException sEx)
                {
                    if (string.IsNullOrWhiteSpace(sEx.Traceparent))
                    {
                        if (sEx.InnerException == null)
                        {
                            throw new ServiceException(sEx.ErrorKind, sEx, traceparent, apiKind, routeKind);
                        }
                        throw new ServiceException(sEx.ErrorKind, sEx.InnerException, traceparent, apiKind, routeKind);
                    }
                    throw;
                }
                catch (Exception ex)
                {
                    CheckNetworkAccessibility(traceparent, apiKind);
                    throw new ServiceException(ServiceErrorKind.RequestInvalid, ex, traceparent, apiKind,
                        routeKind);
                }
                finally
                {
                    response?.Dispose();
                }
            }
            finally
            {
                request?.Dispose();
            }
		}

		/// <summary>
		/// Called for non-success status codes. The base does nothing, so the request completes
		/// with an empty result. An override may throw; a ServiceException it throws without a
		/// traceparent is stamped with the context passed here.
		/// </summary>
		protected virtual Task HandleUnsuccessfulWebResponseAsync(
			HttpResponseMessage? response,
			int statusCode,
			string? traceparent,
			string? apiKind,
			string? routeKind,
			CancellationToken cancellationToken)
		{
			return Task.CompletedTask;
		}

		public async Task PostJsonAsync(
			string requestUri,
			object? content,
			IDictionary<string, string>? headers,
			CancellationToken cancellationToken)
		{
			// The using keeps the body alive until the send has finished, then disposes it.
			using var httpContent = CreateJsonContent(content);

			await SendAsync(HttpMethod.Post, requestUri, httpContent, headers, cancellationToken).ConfigureAwait(false);
		}

		public async Task PutJsonAsync(
			string requestUri,
			object? content,
			IDictionary<string, string>? headers,
			CancellationToken cancellationToken)
		{
			using var httpContent = CreateJsonContent(content);
            await SendAsync(HttpMethod.Put, requestUri, httpContent, headers, cancellationToken).ConfigureAwait(false);
		}

		public async Task<TResult?> PostJsonAsync<TResult>(
			string requestUri,
			object? content,
			IDictionary<string, string>? headers,
			CancellationToken cancellationToken) where TResult : class
		{
			using var httpContent = CreateJsonContent(content);

			return await SendAsync<TResult>(HttpMethod.Post, requestUri, httpContent, headers, cancellationToken).ConfigureAwait(false);
		}

		public async Task PatchJsonAsync(
			string requestUri,
			object? content,
			IDictionary<string, string>? headers,
			CancellationToken cancellationToken)
		{
			using var httpContent = CreateJsonContent(content);

			await SendAsync(HttpMethod.Patch, requestUri, httpContent, headers, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Fields are URL-encoded with an explicit form content type; the response is handled as
		/// for the typed JSON post, returning only Result.
		/// </summary>
		public async Task<TResult?> PostFormAsync<TResult>(
			string requestUri,
			IDictionary<string, string>? form,
			IDictionary<string, string>? headers,
			CancellationToken cancellationToken) where TResult : class
		{
			using var content = new FormUrlEncodedContent(form);
			content.Headers.ContentType = new MediaTypeHeaderValue(ApplicationUrlEncoded);
			return await SendAsync<TResult>(HttpMethod.Post, requestUri, content, headers, cancellationToken);
		}

		/// <summary>
		/// Same form body, but returns the full wrapper, including response headers when
		/// resultWithHeader is set.
		/// </summary>
		public async Task<ResponseWithHeader<TResult>?> PostFormAsync<TResult>(
			string requestUri,
			IDictionary<string, string>? form,
			IDictionary<string, string>? headers,
			bool resultWithHeader,
			CancellationToken cancellationToken) where TResult : class
		{
			using var content = new FormUrlEncodedContent(form);
			content.Headers.ContentType = new MediaTypeHeaderValue(ApplicationUrlEncoded);
			return await InternalSendAsync<TResult>(HttpMethod.Post, requestUri, content, headers, true, resultWithHeader, false, cancellationToken).ConfigureAwait(false);
		}

		public Task<TResult?> GetAsync<TResult>(
			string requestUri,
			IDictionary<string, string>? headers,
			CancellationToken cancellationToken) where TResult : class
		{
			// The caller's headers are copied, so their dictionary is left as it was and can be
			// passed again; Cache-Control is set to no-cache, replacing any value it holds.
			var tmpHeaders = headers != null ? new Dictionary<string, string>(headers) : new Dictionary<string, string>();
			tmpHeaders[CacheControl] = NoCache;
			return SendAsync<TResult>(HttpMethod.Get, requestUri, null, tmpHeaders, cancellationToken);
		}

		/// <summary>
		/// Deserialization and response headers are always on here; on a redirect the caller gets
		/// the headers and a null Result.
		/// </summary>
		public Task<ResponseWithHeader<TResult>?> GetWithHeaderAsync<TResult>(
			string requestUri,
			IDictionary<string, string>? headers,
			bool handleRedirect,
			CancellationToken cancellationToken) where TResult : class
		{
			// Copied as in GetAsync, so the caller's dictionary is left as it was.
			var tmpHeaders = headers != null ? new Dictionary<string, string>(headers) : new Dictionary<string, string>();
			tmpHeaders[CacheControl] = NoCache;
            return InternalSendAsync<TResult>(HttpMethod.Get, requestUri, null, tmpHeaders, true, true, handleRedirect, cancellationToken);
		}

		public async Task DeleteAsync(
			string requestUri,
			object? content,
			IDictionary<string, string>? headers,
			CancellationToken cancellationToken)
		{
			// Unlike the GET helpers, headers are passed as given, with no Cache-Control entry
			// added.
			var tmpHeaders = headers ?? new Dictionary<string, string>();

			using var httpContent = GetHttpContentForDelete(content);

			await SendAsync(HttpMethod.Delete, requestUri, httpContent, tmpHeaders, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Null or a string dictionary becomes a URL-encoded form body, an empty one for null, so a
		/// DELETE built here always carries a body. Any other object is sent as JSON.
		/// </summary>
		private HttpContent? GetHttpContentForDelete(object? content)
		{
			if (content == null || content is IDictionary<string, string>)
			{
				var form = content != null ? (IEnumerable<KeyValuePair<string, string>>)content : Array.Empty<KeyValuePair<string, string>>();
				var httpContent = new FormUrlEncodedContent(form)
				{
					Headers =
					{
						ContentType = new MediaTypeHeaderValue(ApplicationUrlEncoded)
					}
				};

				return httpContent;
			}

			return CreateJsonContent(content);
		}

		/// <summary>
		/// Reuses a traceparent the caller supplied, joining several values with commas. If none
		/// was supplied, or the value is blank, it generates a W3C Trace Context value: version 00,
		/// a 32-hex-digit trace id, a 16-hex-digit parent id and flags 00. The header is removed
		/// and re-added so only one value is sent. The value is returned for exception context.
		/// </summary>
		private static string? SetTraceparentHeader(HttpRequestMessage request)
		{
			string? headerValue = null;

			if (request.Headers.TryGetValues(TraceparentHeader, out var traceparentValues))
			{
				headerValue = ExtractHeader(traceparentValues);
				request.Headers.Remove(TraceparentHeader);
			}

			if (string.IsNullOrWhiteSpace(headerValue))
			{
				headerValue = $"00-{RandomHex(16)}-{RandomHex(8)}-00";
			}

			request.Headers.Add(TraceparentHeader, headerValue);

			return headerValue;
		}

		/// <summary>
		/// True when any value of the header starts with the given value, ignoring case; a missing
		/// header gives false.
		/// </summary>
		private static bool CheckHeaderValue(HttpHeaders headers, string header, string value)
		{
			if (headers.TryGetValues(header, out var traceparentValues))
			{
				foreach (var traceparent in traceparentValues)
				{
					if (!string.IsNullOrEmpty(traceparent) && traceparent.StartsWith(value, StringComparison.InvariantCultureIgnoreCase))
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Joins the values with commas, so the values a and b give a,b.
		/// </summary>
		private static string? ExtractHeader(IEnumerable<string> headerValues)
		{
			var builder = new StringBuilder();
			foreach (var value in headerValues)
			{
				if (builder.Length > 0)
				{
					builder.Append(",");
				}

				builder.Append(value);
			}

			return builder.ToString();
		}
	}
}
