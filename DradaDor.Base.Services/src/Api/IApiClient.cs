/*
 * Declares the asynchronous HTTP calls the services make: form and JSON posts, JSON PATCH and PUT,
 * GET and DELETE. Each call takes a request URI, a per-call header dictionary and a cancellation
 * token. Overloads that return data yield a TResult limited to reference types, and the others
 * return a bare Task.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Services.Api
{
    public interface IApiClient
    {
        Task<TResult> PostFormAsync<TResult>(String requestUri, IDictionary<String, String> form, IDictionary<String, String> headers, CancellationToken cancellationToken)
            where TResult : class;

        /// <summary>
        /// This is the same form post as the overload above, but the result comes back inside a
        /// ResponseWithHeader so the caller can also read the response headers.
        /// </summary>
        Task<ResponseWithHeader<TResult>> PostFormAsync<TResult>(String requestUri, IDictionary<String, String> form, IDictionary<String, String> headers, Boolean resultWithHeader, CancellationToken cancellationToken)
            where TResult : class;

        Task<TResult> PostJsonAsync<TResult>(String requestUri, Object content, IDictionary<String, String> headers, CancellationToken cancellationToken)
            where TResult : class;

        Task PatchJsonAsync(String requestUri, Object content, IDictionary<String, String> headers, CancellationToken cancellationToken);

        Task PostJsonAsync(String requestUri, Object content, IDictionary<String, String> headers, CancellationToken cancellationToken);

        Task PutJsonAsync(String requestUri, Object content, IDictionary<String, String> headers, CancellationToken cancellationToken);

        Task<TResult> GetAsync<TResult>(String requestUri, IDictionary<String, String> headers, CancellationToken cancellationToken)
            where TResult : class;

        Task<ResponseWithHeader<TResult>> GetWithHeaderAsync<TResult>(String requestUri, IDictionary<String, String> headers, Boolean handleRedirect, CancellationToken cancellationToken)
            where TResult : class;

        /// <summary>
        /// DELETE takes a body object here, unlike GetAsync.
        /// </summary>
        Task DeleteAsync(String requestUri, Object content, IDictionary<String, String> headers, CancellationToken cancellationToken);
    }
}
