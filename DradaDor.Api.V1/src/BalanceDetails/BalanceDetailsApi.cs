/*
 * Requests the balance details of one card and adapts them into BalanceDetail models. The URI
 * combines the beneficiary base URI and the user name, which are fetched together, with the card's
 * class and reference. The request is timed and reported as an Operations event tagged with the
 * card's product reference.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;

namespace DradaDor.Api.V1.BalanceDetails
{
    public class BalanceDetailsApi : BenefitsApiBaseV1, IBalanceDetailsApi
    {
        /// <summary>
        /// With user u, card class C and reference 123, this gives
        /// {base}/users/u/cards/C-123/balances?; the hyphen joins class and reference into one path
        /// segment.
        /// </summary>
        private const string BalanceDetailsPathFormat = "{0}/users/{1}/cards/{2}-{3}/balances?";
        private const string ProductRefTrackingPropertyName = "productRef";

        private readonly IEventTracker _eventTracker;

        protected override string ApiKind => "balances";

        public BalanceDetailsApi(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IEventTracker eventTracker,
            IUserDeviceInfoProvider userDeviceInfoProvider) : base(benefitApiClient, secureStorage,
            countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        public async Task<IReadOnlyList<BalanceDetail>> GetBalanceDetailsAsync(
            Card card, CancellationToken cancellationToken)
        {
            // A null card returns an empty list without making any request.
            if (card == null)
            {
                return new List<BalanceDetail>();
            }

            // Read before the request so the tracking lambda can tag the Operations event with it.
            var productRef = card.ProductReference;
            var uri = await BuildUriAsync(card, cancellationToken).ConfigureAwait(false);
            ResponseDto<List<BalanceDetailDto>> response;
            using (
                new DisposableStopwatch(
                    duration => _eventTracker.Api("Operations", (long)duration.TotalMilliseconds,
                        new List<KeyValuePair<string, string>>{
                            new KeyValuePair<string, string>(ProductRefTrackingPropertyName, productRef)})))
            {
                response = await GetAsync<ResponseDto<List<BalanceDetailDto>>>(uri, "get-balance-details", cancellationToken)
                    .ConfigureAwait(false);
            }
            // A null response passes null to the adapter, and whatever the adapter returns is
            // handed back unchanged.
            IReadOnlyList<BalanceDetail> balanceDetails = new BalanceDetailsAdapter().Adapt(response?.Data);
            return balanceDetails;
        }

        private async Task<string> BuildUriAsync(Card card,
            CancellationToken cancellationToken)
        {
            // Both lookups start before either is awaited, so they overlap. After WhenAll, the
            // awaits below only unwrap results that are already finished.
            var getUriTask = GetUriAsync(cancellationToken);
            var getUserNameTask = GetUserNameAsync();

            await Task.WhenAll(getUriTask, getUserNameTask).ConfigureAwait(false);

            var beneficiaryUri = await getUriTask;
            var user = await getUserNameTask;

            var uri = string.Format(BalanceDetailsPathFormat,
                beneficiaryUri, user, card.CardClass, card.CardReference);
            return uri;
        }
    }
}
