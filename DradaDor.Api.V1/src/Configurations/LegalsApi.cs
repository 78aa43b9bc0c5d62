/*
 * Loads the legal configuration for the current country and converts it to the Legals model.
 * GetLegalsAsync gets a response envelope through GetLegalsDtoAsync, which builds the URI from the
 * beneficiary base and times the GET. It then hands only the envelope's Data to LegalsAdapter.
 * Requests carry the current UI culture name as Accept-Language.
 */
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Api.V1.Configurations
{
    public class LegalsApi : BenefitsApiBaseV1, ILegalsApi
    {
        private const string LegalsPath = "{0}/configurations/legals";
        private readonly IEventTracker _eventTracker;

        protected override string ApiKind => "configurations";

        public LegalsApi(
            IBenefitApiClient benefitApiClient, 
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IEventTracker eventTracker,
            IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        public async Task<Legals> GetLegalsAsync(CancellationToken cancellationToken)
        {
            var legalsDto = await GetLegalsDtoAsync(cancellationToken).ConfigureAwait(false);
            // When the response itself is null, the null-conditional passes null to the adapter.
            var legals = new LegalsAdapter().Adapt(legalsDto?.Data);
            return legals;
        }
        
        private async Task<ResponseDto<LegalsDto>> GetLegalsDtoAsync(CancellationToken cancellationToken)
        {
            var uri = await BuildLegalsUriAsync(LegalsPath, cancellationToken).ConfigureAwait(false);

            // The using block ends only after the awaited GET has finished, so the reported
            // duration under Configurations covers the whole request.
            using (new DisposableStopwatch(d => _eventTracker.Api("Configurations", (long) d.TotalMilliseconds)))
                return await GetAsync<ResponseDto<LegalsDto>>(uri, "configuration", cancellationToken).ConfigureAwait(false);
        }

        private async Task<string> BuildLegalsUriAsync(string path, CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            // Only {0} is filled, so the result is the beneficiary URI followed by
            // /configurations/legals, with no user name involved.
            return string.Format(path, beneficiaryUri);
        }

        protected override async Task<Dictionary<string, string>> GetHeaderAsync(string routeKind, CancellationToken cancellationToken)
        {
            var header = await base.GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
            // Takes the current UI culture's name, such as fr-FR, rather than the language service
            // that the other API classes consult.
            header["Accept-Language"] = CultureInfo.CurrentUICulture.Name;
            return header;
        }
    }
}
