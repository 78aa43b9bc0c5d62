/*
 * Fetches a card's complementary information from the benefits API and returns it as an unparsed
 * string. GetComplementariesAsync chooses one of two private fetchers by the requested content
 * type. Each fetcher builds a path that embeds the card references, lets ComputeUriAsync fill in
 * the beneficiary base URI and the user name, times a single GET and wraps the raw body in a
 * Models.Complementaries. Every request also carries an Accept-Language header from the language
 * service, through the GetHeaderAsync override.
 */
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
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

namespace DradaDor.Api.V1.Complementaries
{
    public class ComplementariesApi : BenefitsApiBaseV1, IComplementariesApi
    {
        private const string CardsPathFormat = "{0}/users/{1}/cards";
        /// <summary>
        /// Query value for the plain-text branch; CardUsageInformations below serves every other
        /// content type.
        /// </summary>
        private const string CardRenewalInformations = "card_renewal_informations";
        private const string CardUsageInformations = "card_usage_information";
        private readonly IEventTracker _eventTracker;
        private readonly ILanguageService _languageService;

        protected override string ApiKind => "complementaries";

        public ComplementariesApi(IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IEventTracker eventTracker,
            IUserDeviceInfoProvider userDeviceInfoProvider,
            ILanguageService languageService)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
            _languageService = languageService;
        }

        protected override async Task<Dictionary<string, string>> GetHeaderAsync(string routeKind, CancellationToken cancellationToken)
        {
            var headers = await base.GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
            // The dictionary indexer replaces any Accept-Language value the base headers already
            // hold instead of adding a second one.
            headers["Accept-Language"] = _languageService.GetAcceptLanguages();
            return headers;
        }

        /// <summary>
        /// API V1 - GET 3/api/{prefix}/v1/users/{username}/cards/{productRef}-{productInstanceRef}/complementaries?name={card_renewal_informations}
        /// </summary>
        public async Task<Models.Complementaries> GetComplementariesAsync(string cardRef, string cardProductRef, ComplementariesContentType responseContentType,
            CancellationToken cancellationToken)
        {
            // Only PlainText is tested, so Html and any other enum value fall through to the
            // usage-information request.
            if (responseContentType == ComplementariesContentType.PlainText)
                return await GetComplementariesFromPlainTextAsync(cardRef, cardProductRef, cancellationToken).ConfigureAwait(false);
            return await GetComplementariesFromHtmlAsync(cardRef, cardProductRef, cancellationToken).ConfigureAwait(false);
        }

        private async Task<Models.Complementaries> GetComplementariesFromPlainTextAsync(string cardRef, string cardProductRef, CancellationToken cancellationToken)
        {
            // The doubled braces survive interpolation as {0} and {1} for string.Format in
            // ComputeUriAsync, while the card references are inserted now: product ref P1 and card
            // ref C9 give
            // {0}/users/{1}/cards/P1-C9/complementaries?name=card_renewal_informations. A brace
            // inside either reference would therefore be read as a format item.
            var uri = await ComputeUriAsync($"{{0}}/users/{{1}}/cards/{cardProductRef}-{cardRef}/complementaries?name={CardRenewalInformations}", cancellationToken).ConfigureAwait(false);

            string response;
            // The callback receives the measured duration, and the cast truncates it to whole
            // milliseconds, so 12.9 ms is reported as 12.
            using (new DisposableStopwatch(d => _eventTracker.Api("Complementaries", (long)d.TotalMilliseconds)))
                response = await GetAsync<string>(uri, "complementaries", cancellationToken).ConfigureAwait(false);

            var complementaries = new Models.Complementaries
            {
                ResponseData = response
            };
            return complementaries;
        }
        
        private async Task<Models.Complementaries> GetComplementariesFromHtmlAsync(string cardRef, string cardProductRef, CancellationToken cancellationToken)
        {
            // Same shape as the plain-text request; only the name query value differs.
            var uri = await ComputeUriAsync($"{{0}}/users/{{1}}/cards/{cardProductRef}-{cardRef}/complementaries?name={CardUsageInformations}", cancellationToken).ConfigureAwait(false);

            string response;
            using (new DisposableStopwatch(d => _eventTracker.Api("Complementaries", (long)d.TotalMilliseconds)))
                response = await GetAsync<string>(uri, "complementaries", cancellationToken).ConfigureAwait(false);

            var complementaries = new Models.Complementaries
            {
                ResponseData = response
            };
            return complementaries;
        }

        private async Task<string> ComputeUriAsync(string format, CancellationToken cancellationToken)
        {
            // Both tasks start before either is awaited, so the URI lookup and the user-name read
            // run concurrently. WhenAll rethrows if either one fails.
            var beneficiaryUriTask = GetUriAsync(cancellationToken);
            var userNameTask = GetUserNameAsync();
            await Task.WhenAll(beneficiaryUriTask, userNameTask).ConfigureAwait(false);

            //We don't need to add the country code because the configuration URL already contains it
            //Instead of an HTTP redirection (302), the back-end is returning the result ONLY for the requested country 
            var beneficiaryUri = await beneficiaryUriTask.ConfigureAwait(false);
            // Both tasks have already completed here, so these awaits only unwrap their results.
            var userName = await userNameTask.ConfigureAwait(false);
            
            // A beneficiary URI B and user name U turn {0}/users/{1}/... into B/users/U/..., and a
            // null user name formats as an empty segment.
            var uri = string.Format(format, beneficiaryUri, userName);
            return uri;
        }
    }
}
