/*
 * Fetches one page of outlet service data from the benefits API and maps it to models.
 * GetOutletsAsync validates the parameters, then builds the request URI from the base URI returned
 * by the inherited GetUriAsync, the outlet-services path segment, and page size and page index
 * query parameters. The GET call is timed and its duration is reported to the event tracker. The
 * response data then goes through an adapter that produces the returned list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Utilities;
using DradaDor.Models;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;

namespace DradaDor.Api.V1.ServiceFiltering
{
    public class ServiceFilteringApi : BenefitsApiBaseV1, IServiceFilteringApi
    {
        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// Appended to the base URI after a slash, giving "{base}/referentials/outlet-services"
        /// before the query string is added.
        /// </summary>
        protected override string ApiKind => "referentials/outlet-services";

        public ServiceFilteringApi(IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider,
            IEventTracker eventTracker)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        private async Task<string> BuildUriAsync(AffiliatesServiceFilteringParameters apiParameters,
            CancellationToken cancellationToken)
        {
            CheckApiParameters(apiParameters);
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            // A null base URI throws a configuration exception instead of producing a path that
            // starts with "/referentials"; the exception carries the variable's name.
            if (beneficiaryUri == null)
                throw new ConfigurationException(nameof(beneficiaryUri));
            var uriBase = beneficiaryUri + '/' + ApiKind;

            // AddPageSize runs first and its result feeds AddPageIndex, so both values end up in
            // one parameter set that AddParameters then appends to the URI.
            var parameters = ApiParametersExtension.AddPageIndex(
                ApiParametersExtension.AddPageSize(ApiParameters.Build(), apiParameters.PageSize),
                apiParameters.PageIndex);
            var uri = UriUtilities.AddParameters(uriBase, parameters);
            return uri.AbsoluteUri;
        }

        public async Task<IReadOnlyList<OutletServiceData>> GetOutletsAsync(AffiliatesServiceFilteringParameters apiParameters, CancellationToken cancellationToken)
        {
            // The same check also runs inside BuildUriAsync; here it makes a null argument fail
            // before any URI lookup starts.
            CheckApiParameters(apiParameters);
            var uri = await BuildUriAsync(apiParameters, cancellationToken).ConfigureAwait(false);

            ResponseDto<List<OutletServiceDto>> response;
            // The tracker callback receives the measured duration under "OutletService", truncated
            // to whole milliseconds by the cast.
            using (new DisposableStopwatch(duration => _eventTracker.Api("OutletService", (long)duration.TotalMilliseconds)))
            {
                response = await GetAsync<ResponseDto<List<OutletServiceDto>>>(uri, "outlet-services", cancellationToken).ConfigureAwait(false);
            }

            // The null-conditional passes null data to the adapter when there is no response, so
            // the adapter's handling of null decides the result.
            var categories = new AffiliateServiceFilteringAdapter().Adapt(response?.Data);

            return categories;
        }

        private static void CheckApiParameters(AffiliatesServiceFilteringParameters apiParameters)
        {
            if (apiParameters is null)
                throw new ArgumentNullException(nameof(apiParameters));
        }

    }
}
