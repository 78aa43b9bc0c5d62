/*
 * Retrieves the list of contact reasons from the referentials endpoint and converts them to
 * ContactReason models. GetContactReasonsAsync builds a paged URI through BuildUriAsync, times one
 * GET and passes the envelope's Data to ContactReasonAdapter. GetHeaderAsync adds the language
 * service's Accept-Language value to every request.
 */
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Utilities;

namespace DradaDor.Api.V1.Contact
{
    public class ContactApi : BenefitsApiBaseV1, IContactApi
    {
        private const string ContactReasonPathFormat = "{0}/referentials/contact-reasons";
        /// <summary>
        /// Paging is fixed: one request asks for the first page with a size of 100, and no further
        /// pages are ever fetched.
        /// </summary>
        private const int PageIndex = 0;
        private const int PageSize = 100;
        private readonly IEventTracker _eventTracker;
        private readonly ILanguageService _languageService;

        protected override string ApiKind => "referentials";

        public ContactApi(IBenefitApiClient benefitApiClient, 
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider,
            IEventTracker eventTracker,
            ILanguageService languageService)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
            _languageService = languageService;
        }

        protected override async Task<Dictionary<string,string>> GetHeaderAsync(string routeKind, CancellationToken cancellationToken)
        {
            var header = await base.GetHeaderAsync(routeKind,cancellationToken).ConfigureAwait(false);
            // Replaces any Accept-Language value that the base headers already contain.
            header["Accept-Language"] = _languageService.GetAcceptLanguages();
            return header;
        }

        //API V1 - GET /3/api/benefits/v1/referentials/contact-reasons
        public async Task<IReadOnlyList<ContactReason>> GetContactReasonsAsync(CancellationToken cancellationToken)
        {
            var uri = await BuildUriAsync(cancellationToken).ConfigureAwait(false);

            ResponseDto<List<ContactReasonDto>> contactReasonResponse;
            // Elapsed time is reported under ContactReasons, truncated to whole milliseconds by
            // the cast.
            using (new DisposableStopwatch(d => _eventTracker.Api("ContactReasons", (long)d.TotalMilliseconds)))
                contactReasonResponse = await GetAsync<ResponseDto<List<ContactReasonDto>>>(uri, "contact-reasons", cancellationToken).ConfigureAwait(false);

            // If the response is null, the null-conditional hands null to the adapter.
            var contactReasons = new ContactReasonAdapter().Adapt(contactReasonResponse?.Data);
            return contactReasons;
        }

        private async Task<string> BuildUriAsync(CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            // Fills {0} with the beneficiary URI, giving B/referentials/contact-reasons for a base
            // B.
            var uriBase = string.Format(ContactReasonPathFormat, beneficiaryUri);
            // The page index 0 and page size 100 are collected here and appended to the URI by
            // UriUtilities.AddParameters.
            var parameters = ApiParameters.Build().AddPageIndex(PageIndex)
            .AddPageSize(PageSize);

            var uri = UriUtilities.AddParameters(uriBase, parameters);
            // AbsoluteUri yields the full URI string, including the appended query parameters.
            return uri.AbsoluteUri; 
        }

    }
}
