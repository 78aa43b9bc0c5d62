/*
 * Fetches the user's banner sections from the benefits API and adapts them into BannerSection
 * models. GetBannersAsync reads the beneficiary base URI and the user name, then builds a paged
 * query that carries product references and a location. It times the request as a Banners event.
 * GetHeaderAsync extends the base headers for this client's requests with an Accept-Language value
 * taken from the language service.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters.Banners;
using DradaDor.Api.V1.Dtos.Banners;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Utilities;
using DradaDor.Models;
using DradaDor.Models.Engagement;

namespace DradaDor.Api.V1.Banners
{
    public class BannersApi : BenefitsApiBaseV1, IBannersApi
    {
        /// <summary>
        /// Defaults that BuildUri uses when no paging arguments are given: page 0, with up to 200
        /// banners.
        /// </summary>
        public const int PageSize = 200;
        public const int PageIndex = 0;

        /// <summary>
        /// Used both as the last path segment of the URI and as the request name passed to
        /// GetAsync.
        /// </summary>
        private const string BannersEndpoint = "banners";

        private readonly ILanguageService _languageService;
        private readonly IEventTracker _eventTracker;


        public BannersApi(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider,
            IEventTracker eventTracker,
            ILanguageService languageService
        ) : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _languageService = languageService;
            _eventTracker = eventTracker;
        }


        protected override string ApiKind => "users";


        public async Task<List<BannerSection>> GetBannersAsync(List<string> productRef, Location location, int pageIndex, int pageSize, CancellationToken cancellationToken)
        {
            var result = new List<BannerSection>();

            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            // The base URI and the user name are awaited one after the other here, not at the same
            // time.
            var username = await GetUserNameAsync().ConfigureAwait(false);

            string uri = BuildUri(beneficiaryUri, username, BannersEndpoint, location, productRef, pageIndex, pageSize);

            // The timing covers both the request and the adaptation of every section, because both
            // run inside the using block.
            using (new DisposableStopwatch(duration => _eventTracker.Api("Banners", (long)duration.TotalMilliseconds)))
            {
                ResponseObjectDto<List<BannerSectionDto>> response = await GetAsync<ResponseObjectDto<List<BannerSectionDto>>>(uri, BannersEndpoint, cancellationToken).ConfigureAwait(false);

                if (response?.Data != null)
                {
                    var adapter = new BannerSectionAdapter(_eventTracker);

                    // Sections the adapter returns as null are skipped, so the result can be
                    // shorter than the response. A null response or a null Data leaves the result
                    // empty.
                    for (int i = 0; i < response.Data.Count; i++)
                    {
                        var data = adapter.Adapt(response.Data[i]);

                        if (data != null)
                            result.Add(data);
                    }
                }
            }

            return result;
        }

        private string BuildUri(string beneficiaryUri, string username, string endpoint, Location location, List<string> productRef,
            int pageIndex = PageIndex, int pageSize = PageSize)
        {
            // User u gives {base}/users/u/banners, and the paging, product reference and location
            // parameters are then appended as the query.
            string uriWithoutParameters = $"{beneficiaryUri}/users/{username}/{endpoint}";

            var parameters = ApiParameters.Build()
                .AddPageIndex(pageIndex)
                .AddPageSize(pageSize)
                .AddAssociateProductRefs(productRef)
                .AddLocation(location);

            Uri uri = uriWithoutParameters.AddParameters(parameters);

            return uri.AbsoluteUri;
        }

        /// <summary>
        /// Applies to every request this client makes. It adds Accept-Language only when the
        /// language service returns a non-blank value; otherwise the base headers go out unchanged.
        /// </summary>
        protected override async Task<Dictionary<string, string>> GetHeaderAsync(
            string routeKind,
            CancellationToken cancellationToken)
        {
            var headers = await base.GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);

            var phoneLanguage = _languageService.GetAcceptLanguages();
            if (string.IsNullOrWhiteSpace(phoneLanguage))
            {
                return headers;
            }

            // The indexer replaces any Accept-Language already present in the base headers, where
            // Add would throw on the duplicate key.
            headers["Accept-Language"] = phoneLanguage;
            return headers;
        }
    }
}
