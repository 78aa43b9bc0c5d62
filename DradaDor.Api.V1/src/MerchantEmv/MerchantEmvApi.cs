/*
 * Authorizes a merchant EMV QR-code payment against one of the user's cards. The card identifiers
 * are checked synchronously first. The path is then built from the base URI, the user name, the
 * card class and the card reference. The QR code is adapted into a request DTO and posted while
 * the call is timed, and the response Data is adapted into a MerchantEmvTransactionResult.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.MerchantEmv;
using DradaDor.Api.V1.Adapters.MerchantEmv;
using DradaDor.Api.V1.Dtos.MerchantEmv;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Localization;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Api.V1.MerchantEmv
{
    public sealed class MerchantEmvApi : MerchantApiBase, IMerchantEmvApi
    {
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// The card class and reference are joined by a hyphen, so class "C" and reference "R" give
        /// ".../cards/C-R/qr-transactions/actions/authorize".
        /// </summary>
        private const string MerchantEmvPathFormat = "{0}/users/{1}/cards/{2}-{3}/qr-transactions/actions/authorize";
        protected override string ApiKind => "accounts";

        public MerchantEmvApi(IBenefitApiClient benefitApiClient,
        ISecureStorage secureStorage,
        ICountryTechnicalConfigurationProvider countryConfigurationProvider,
        ITokenManager tokenManager,
        IEventTracker eventTracker,
        IUserDeviceInfoProvider userDeviceInfoProvider) : base(
        benefitApiClient,
        secureStorage,
        countryConfigurationProvider,
        tokenManager,
        userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        /// <summary>
        /// Not async, so an empty class or reference throws ArgumentException straight to the
        /// caller instead of being stored in the returned task.
        /// </summary>
        public Task<MerchantEmvTransactionResult> SendQrTransactionRequestAsync(string cardClass, string cardReference, EmvQrCode merchantEmvQrCode,
            CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(cardClass) || string.IsNullOrEmpty(cardReference))
                throw new ArgumentException(Strings.EmvQrCode_Payment_Empty_Card_Details);

            return InternalSendQrTransactionRequestAsync(cardClass, cardReference, merchantEmvQrCode, cancellationToken);
        }

        private async Task<MerchantEmvTransactionResult> InternalSendQrTransactionRequestAsync(string cardClass,
            string cardReference,
            EmvQrCode merchantEmvQrCode,
            CancellationToken cancellationToken)
        {
            string uri = await BuildUriAsync(cardClass, cardReference, cancellationToken)
                .ConfigureAwait(false);
            // A fresh adapter is created for each call.
            var merchantEmvQrCodeDto = new MerchantEmvAdapter().Adapt(merchantEmvQrCode);

            ResponseDto<QrTransactionResponseDto> response;
            using (new DisposableStopwatch(duration => _eventTracker.Api("MerchantEmv", (long) duration.TotalMilliseconds)))
            {
                response = await PostJsonAsync<ResponseDto<QrTransactionResponseDto>>(uri, merchantEmvQrCodeDto,
                    "merchant-authorise",
                    cancellationToken).ConfigureAwait(false);
            }

            // When the response is null, null Data is passed to the adapter, and the result
            // depends on how that adapter handles null.
            return new QrTransactionResponseAdapter().Adapt(response?.Data);
        }

        private async Task<string> BuildUriAsync(string cardClass, string cardReference,
            CancellationToken cancellationToken)
        {
            // The base URI and user name lookups start together and are awaited as a pair, so a
            // failure in either surfaces at WhenAll.
            Task<string> getUriTask = GetUriAsync(cancellationToken);
            Task<string> getUserNameTask = GetUserNameAsync();
            await Task.WhenAll(getUriTask, getUserNameTask).ConfigureAwait(false);
            string beneficiaryUri = await getUriTask.ConfigureAwait(false);
            string user = await getUserNameTask.ConfigureAwait(false);
            var uri = string.Format(MerchantEmvPathFormat, beneficiaryUri, user, cardClass, cardReference);
            return uri;
        }
    }
}
