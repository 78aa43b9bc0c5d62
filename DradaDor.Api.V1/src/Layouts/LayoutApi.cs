/*
 * Fetches the engagement layout sections for the current user. It builds a paged URL under the
 * user's layouts path, with the product references as query parameters, and issues a timed GET.
 * Each returned DTO is converted into a LayoutSection through an adapter, and sections the adapter
 * rejects by returning null are dropped. The header override adds the phone's Accept-Language to
 * the base headers whenever the language service returns a non-blank value.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Utilities;
using DradaDor.Models.Layout;

namespace DradaDor.Api.V1.Layouts
{
    public class LayoutApi : BenefitsApiBaseV1, ILayoutApi
    {
        private const string EngagementLayoutEndpoint = "engagement";
        /// <summary>
        /// Defaults for BuildUri's optional paging parameters. GetEngagementLayoutAsync always
        /// passes explicit values, so the defaults are never used in this class.
        /// </summary>
        public const int PageSize = 10;
        public const int PageIndex = 0;

        private readonly ILanguageService _languageService;

        private readonly IEventTracker _eventTracker;

        public LayoutApi(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider,
            IEventTracker eventTracker,
            ILanguageService languageService)
            : base(
                benefitApiClient,
                secureStorage,
                countryConfigurationProvider,
                tokenManager,
                userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
            _languageService = languageService;
        }

        protected override string ApiKind => "users";

        /// <summary>
        /// Always returns a list, never null: it is empty when the response or its Data is null.
        /// The base URI and user name are fetched one after the other here, not concurrently.
        /// </summary>
        public async Task<List<LayoutSection>> GetEngagementLayoutAsync(List<string> productRef,
            int pageIndex, int pageSize, CancellationToken cancellationToken)
        {
            var result = new List<LayoutSection>();
            string beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            string username = await GetUserNameAsync().ConfigureAwait(false);
            string uri = BuildUri(beneficiaryUri, username, EngagementLayoutEndpoint, productRef, pageIndex, pageSize);
            using (new DisposableStopwatch(duration => _eventTracker.Api("Layouts", (long)duration.TotalMilliseconds)))
            {
                var response = await GetAsync<ResponseObjectDto<List<LayoutSectionDto>>>(uri, "layout", cancellationToken)
                    .ConfigureAwait(false);
                if (response?.Data != null)
                {
                    // One adapter instance, given the event tracker, is reused for every item in
                    // the response.
                    var adapter = new LayoutSectionAdapter(_eventTracker);
                    for (var i = 0; i < response?.Data.Count; i++)
                    {
                        LayoutSection data = adapter.Adapt(response?.Data[i]);
                        // Null results from the adapter are skipped, so the list only holds
                        // sections that adapted successfully.
                        if (data != null) result.Add(data);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// With base "B", user "U" and endpoint "engagement", the path is
        /// "B/users/U/layouts/engagement", followed by page index, page size and product reference
        /// parameters. AbsoluteUri returns the URI in escaped form.
        /// </summary>
        private string BuildUri(string beneficiaryUri, string username, string endpoint, List<string> productRef, int pageIndex = PageIndex, int pageSize = PageSize)
        {
            string LayoutsPathFormat = beneficiaryUri + "/users/" + username + "/layouts/" + endpoint;
            var parameters = ApiParameters.Build()
            .AddPageIndex(pageIndex)
            .AddPageSize(pageSize)
            .AddAssociateProductRefs(productRef);
            System.Uri uri = UriUtilities.AddParameters(LayoutsPathFormat, parameters);
            return uri.AbsoluteUri;
        }

        /// <summary>
        /// Starts from the base headers. The indexer then adds or replaces Accept-Language, so a
        /// value already set by the base is overwritten. A blank language leaves the base headers
        /// unchanged.
        /// </summary>
        protected override async Task<Dictionary<string, string>> GetHeaderAsync(string routeKind, CancellationToken cancellationToken)
        {
            Dictionary<string, string> headers = await base.GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
            string phoneLanguage = _languageService.GetAcceptLanguages();
            if (string.IsNullOrWhiteSpace(phoneLanguage)) return headers;
            headers["Accept-Language"] = phoneLanguage;
            return headers;
        }
    }
}
