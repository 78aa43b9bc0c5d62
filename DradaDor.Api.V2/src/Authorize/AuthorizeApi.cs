/*
 * Runs the authorize step of the connect flow. It sends a timed GET to the given URI, ignores the
 * body, reads the redirect target from the Location header and pulls the code query parameter out
 * of it. AuthorizeAsync relies on the base class for the request and on GetAccessCode for the
 * parsing. A null result means the response, its headers or a Location value was missing.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Authorize;
using DradaDor.Api.V2.Dtos;
using DradaDor.Base.Services.Api;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Api.V2.Authorize
{
    public class AuthorizeApi : AuthorizeApiBase, IAuthorizeApi
    {
        private const string LocationHeaderKey = "Location";
        private const string CodeKey = "code";
        private readonly IEventTracker _eventTracker;

        protected override string ApiKind => ApiKindHelper.Connect;

        public AuthorizeApi(ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
                            IAuthorizeApiClient benefitApiClient,
                            ISecureStorage secureStorage,
                            ITokenManager tokenManager,
                            IEventTracker eventTracker,
                            IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(benefitApiClient, secureStorage, countryTechnicalConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        public async Task<Models.AuthorizeResponse> AuthorizeAsync(string uri, string requestId, CancellationToken cancellationToken)
        {
            ResponseWithHeader<EmptyDto> response;

            // Only the network call is timed. Its elapsed milliseconds are reported under the name
            // Authorize.
            using (new DisposableStopwatch(duration => _eventTracker.Api("Authorize", (long)duration.TotalMilliseconds)))
            {
                response = await GetWithHeaderAsync<EmptyDto>(uri, "authorize", cancellationToken).ConfigureAwait(false);
            }


            if (response?.Headers == null) return null;

            // Only the first non-null Location value is used, and later values are ignored. If
            // that value holds no code, a response still comes back, wrapping a null code.
            if (response.Headers.TryGetValues(LocationHeaderKey, out var values))
            {
                if (values == null) return null;

                foreach (var item in values)
                {
                    if (item != null)
                    {
                        return new Models.AuthorizeResponse(GetAccessCode(item));
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Example: an absolute URI whose query is ?code=abc&amp;state=1 yields abc. A relative or
        /// malformed value, or a query without code, gives null.
        /// </summary>
        private static string GetAccessCode(string item)
        {
            if (string.IsNullOrEmpty(item))
                return null;

            return Uri.TryCreate(item, UriKind.Absolute, out var uri)
                ? HttpUtility.ParseQueryString(uri.Query).Get(CodeKey)
                : null;
        }
    }
}
