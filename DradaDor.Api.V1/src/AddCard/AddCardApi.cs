/*
 * Calls the benefits API's user-card endpoints: adding a card, requesting a verification for a
 * card association, and verifying that association with a code. Each call first builds a URI from
 * a format whose {0} is the beneficiary base URI and {1} is the user name, both obtained from the
 * base class. It then posts a JSON body and times only the post, reporting the duration under
 * "AddCard" for all three operations. Responses are turned into models by the adapters, and a
 * missing response or missing data ends as null from the add-card call.
 */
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
using DradaDor.Models.Enums;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.V1.AddCard
{
    public class AddCardApi : BenefitsApiBaseV1, IAddCardApi, DradaDor.Api.Base.Benefits.IAddCardApi
    {
        private readonly IEventTracker _eventTracker;

        private const string AddCardPathFormat = "{0}/users/{1}/cards";

        protected override string ApiKind => "cards";

        public AddCardApi(IBenefitApiClient benefitApiClient,
                          ISecureStorage secureStorage,
                          ICountryTechnicalConfigurationProvider countryConfigurationProvider,
                          ITokenManager tokenManager,
                          IEventTracker eventTracker,
                          IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(benefitApiClient,
                   secureStorage,
                   countryConfigurationProvider,
                   tokenManager,
                   userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        public async Task<AddCardData?> SendRequestAsync(CardToAdd cardToAdd, CancellationToken cancellationToken)
        {
            // The URI is built before the stopwatch starts, so URI lookup time is not counted in
            // the reported duration.
            var uri = await ComputeUriAsync(cancellationToken).ConfigureAwait(false);
            // The card model is converted to its DTO with a new adapter per call; the POST label
            // "add-card" is passed along with the body.
            var cardToAddDto = new CardToAddAdapter().Adapt(cardToAdd);
            ResponseDto<AddCardDto>? response;
            using (new DisposableStopwatch(duration => _eventTracker.Api("AddCard", (long)duration.TotalMilliseconds)))
            {
                response = await PostJsonAsync<ResponseDto<AddCardDto>>(uri, cardToAddDto, "add-card", cancellationToken).ConfigureAwait(false);
            }

            // When the response or its Data is null, AddCardAdapter returns null, so the caller
            // gets null rather than an exception.
            return new AddCardAdapter(_eventTracker).Adapt(response?.Data);
        }

        public async Task<RequestAssociationVerificationData?> RequestAssociationVerificationAsync(string cardClass, string cardRef, AddCardChannelType channelType, CancellationToken cancellationToken)
        {
            // The card's class and reference are joined with a hyphen into the path segment, for
            // example class "x" and reference "42" give
            // ".../cards/x-42/actions/request-association-verification". This concatenation
            // happens before string.Format fills {0} and {1}.
            var uri = await ComputeUriAsync("{0}/users/{1}/cards/" + cardClass + "-" + cardRef + "/actions/request-association-verification", cancellationToken).ConfigureAwait(false);
            var content = new RequestAssociationVerificationBody
                          {
                              Channel = channelType.ToString().ToLower()
                          };
            ResponseDto<RequestAssociationVerificationDto>? response;
            using (new DisposableStopwatch(duration => _eventTracker.Api("AddCard", (long)duration.TotalMilliseconds)))
            {
                response = await PostJsonAsync<ResponseDto<RequestAssociationVerificationDto>>(uri, content, "request-association-verification", cancellationToken).ConfigureAwait(false);
            }

            return new RequestAssociationVerificationAdapter(_eventTracker).Adapt(response?.Data);
        }

        public async Task VerifyAssociationAsync(string cardClass, string cardRef, string verificationCode, CancellationToken cancellationToken)
        {
            // Uses the same class-reference path segment as the request step; the verification
            // code from that step goes in the body. No response body is read, so the call
            // completes with no result.
            var uri = await ComputeUriAsync("{0}/users/{1}/cards/" + cardClass + "-" + cardRef + "/actions/verify-association", cancellationToken).ConfigureAwait(false);
            var content = new VerifyAssociationBody
                          {
                              VerificationCode = verificationCode
                          };
            using (new DisposableStopwatch(duration => _eventTracker.Api("AddCard", (long)duration.TotalMilliseconds)))
            {
                await PostJsonAsync(uri, content, "verify-association", cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Fetches the base URI and then the user name one after the other before filling the fixed
        /// cards path.
        /// </summary>
        private async Task<string> ComputeUriAsync(CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            var userName = await GetUserNameAsync().ConfigureAwait(false);
            var uri = string.Format(AddCardPathFormat, beneficiaryUri, userName);
            return uri;
        }

        private async Task<string> ComputeUriAsync(string format, CancellationToken cancellationToken)
        {
            // Both lookups are started before either is awaited, so they run at the same time.
            // WhenAll waits for both, and the awaits after it only read the results already
            // produced.
            var beneficiaryUriTask = GetUriAsync(cancellationToken);
            var userNameTask = GetUserNameAsync();
            await Task.WhenAll(beneficiaryUriTask, userNameTask).ConfigureAwait(false);
            var beneficiaryUri = await beneficiaryUriTask.ConfigureAwait(false);
            var userName = await userNameTask.ConfigureAwait(false);
            return string.Format(format, beneficiaryUri, userName);
        }
    }
}
