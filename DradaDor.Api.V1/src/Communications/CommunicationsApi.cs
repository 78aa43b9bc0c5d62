/*
 * Fetches a page of communication items for the signed-in user from the benefits API.
 * GetCommunicationsAsync resolves the beneficiary base URI and user name, builds the paged
 * users/{username}/communications URI with BuildUri, times the GET, and adapts each returned DTO,
 * dropping any that adapt to null. GetHeaderAsync extends the base headers with the device's
 * accept-languages, but only when the language service returns a non-blank value.
 */
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Utilities;
using DradaDor.Models.Banners;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Api.V1.Communications
{
    public class CommunicationsApi : BenefitsApiBaseV1, ICommunicationsApi
    {
        /// <summary>
        /// These are also the defaults of BuildUri's paging parameters; GetCommunicationsAsync
        /// passes its own pageIndex and pageSize explicitly.
        /// </summary>
        public const int PageSize = 5;
        public const int PageIndex = 0;

        private readonly ILanguageService _languageService;

        private const string CommuncationEndpoint = "communications";
        private readonly IEventTracker _eventTracker;

        public CommunicationsApi(IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider,
            IEventTracker eventTracker,
            ILanguageService languageService) : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
            _languageService = languageService;
        }

        protected override string ApiKind { get => "users"; }

        /// <summary>
        /// Returns an empty list, not null, when the response or its Data is null. For example,
        /// with pageIndex 0 and pageSize 5, a response of five DTOs where one adapts to null yields
        /// four items.
        /// </summary>
        public async Task<List<CommunicationItem>> GetCommunicationsAsync(List<string> productRef, int pageIndex, int pageSize, CancellationToken cancellationToken)
        {
            var result = new List<CommunicationItem>();

            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            var username = await GetUserNameAsync().ConfigureAwait(false);
            var uri = BuildUri(beneficiaryUri, username, CommuncationEndpoint, productRef, pageIndex, pageSize);

            // The stopwatch is created after the URI work so the Communications duration covers
            // only the GET; it is disposed by hand right after the call returns.
            var stopWatch = new DisposableStopwatch(duration =>
            {
                _eventTracker.Api("Communications", (long)duration.TotalMilliseconds);
            });

            var response = await GetAsync<ResponseObjectDto<List<CommunicationItemDto>>>(uri, CommuncationEndpoint, cancellationToken).ConfigureAwait(false);
            stopWatch.Dispose();

            if (response?.Data != null)
            {
                CommunicationItemAdapter adapter = new CommunicationItemAdapter();

                // Each DTO is adapted on its own, so a null from the adapter drops only that item
                // and keeps the order of the rest.
                for (int i = 0; i < response.Data.Count; i++)
                {
                    CommunicationItem data = adapter.Adapt(response.Data[i]);
                    if (data != null)
                    {
                        result.Add(data);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Composes base/users/{username}/{endpoint} and appends page index, page size and the
        /// associated product references as query parameters.
        /// </summary>
        private string BuildUri(string beneficiaryUri, string username, string endpoint, List<string> productRef, int pageIndex = PageIndex, int pageSize = PageSize)
        {
            var uriBase = $"{beneficiaryUri}/users/{username}/{endpoint}";

            var parameters = ApiParameters.Build()
                .AddPageIndex(pageIndex)
                .AddPageSize(pageSize)
                .AddAssociateProductRefs(productRef);

            var uri = UriUtilities.AddParameters(uriBase, parameters);

            return uri.AbsoluteUri;
        }

        /// <summary>
        /// Starts from the headers the base class builds for the route; when the language service
        /// returns a non-blank value, the indexer assignment sets Accept-Language to it, replacing
        /// any value the base already put there.
        /// </summary>
        protected override async Task<Dictionary<string, string>> GetHeaderAsync(string routeKind, CancellationToken cancellationToken = default)
        {
            Dictionary<string, string> headers = await base.GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);

            string phoneLanguage = _languageService.GetAcceptLanguages();

            if (string.IsNullOrWhiteSpace(phoneLanguage)) return headers;

            headers["Accept-Language"] = phoneLanguage;

            return headers;
        }
    }
}
