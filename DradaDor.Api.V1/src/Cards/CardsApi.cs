/*
 * Builds per-user card endpoints and calls them through the base class's HTTP helpers, timing each
 * request with a DisposableStopwatch that reports to the event tracker under "Cards". Every URI
 * starts from CardsPathFormat: ComputeUriAsync fills in the beneficiary base URI and the user
 * name, and action methods append a "{cardClass}-{cardReference}" segment plus an action path. The
 * card-reading paths and the outlet path also pass the URI through a strategy from the card
 * loading strategy factory. Card reads fetch the card DTOs and the product catalog in parallel,
 * adapt them with CardsAdapter, and refresh the catalog and adapt again once if some card could
 * not be mapped. Outlet lookup also loads categories and builds a paged AffiliatesGroup. Every
 * request goes out with an Accept-Language header set from the current UI culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Affiliates;
using DradaDor.Api.V1.Dtos;
using DradaDor.Api.V1.Dtos.Outlet;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Outlet;

namespace DradaDor.Api.V1.Cards
{
    /// <summary>
    /// Serves both the V1 ICardsApi and the base Benefits ICardsApi contracts with one
    /// implementation, so a change to a shared member affects callers of either interface.
    /// </summary>
    public sealed class CardsApi : BenefitsApiBaseV1, ICardsApi, DradaDor.Api.Base.Benefits.ICardsApi
    {
        //{0} : Base Uri variable
        //{1} : UserName variable
        private const string CardsPathFormat = "{0}/users/{1}/cards";

        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// Declared as the base products interface but filled from the V1 interface passed to the
        /// constructor; the card reads use it for both the normal catalog load and the forced
        /// refresh.
        /// </summary>
        private readonly DradaDor.Api.Base.Benefits.IProductsApi _productsApi;
        private readonly DradaDor.Api.Base.Benefits.ICategoriesApi _categoriesApi;
        /// <summary>
        /// Resolved again on every URI computation rather than once here, so the strategy in use
        /// can differ between calls.
        /// </summary>
        private readonly ICardLoadingStrategyFactory _cardLoadingStrategyFactory;
        /// <summary>
        /// Checked on each GetCardsAsync and GetCardAsync call for the MultiWallet feature, and the
        /// result is handed to CardsAdapter.
        /// </summary>
        private readonly IFeatureFlippingService _featureFlippingService;

        public CardsApi(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IEventTracker eventTracker,
            DradaDor.Api.V1.Products.IProductsApi productsApi,
            DradaDor.Api.V1.Categories.ICategoriesApi categoriesApi,
            ICardLoadingStrategyFactory cardLoadingStrategyFactory,
            IUserDeviceInfoProvider userDeviceInfoProvider,
            IFeatureFlippingService featureFlippingService)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
            _productsApi = productsApi;
            _categoriesApi = categoriesApi;
            _cardLoadingStrategyFactory = cardLoadingStrategyFactory;
            _featureFlippingService = featureFlippingService;
        }

        protected override string ApiKind => "cards";

        public async Task<IReadOnlyList<Card>> GetCardsAsync(CancellationToken cancellationToken)
        {
            //GetCardDtosAsync & GetAllProductsAsync requests are independent, we can execute them in parallel
            var cardDtosTask = GetCardDtosAsync(cancellationToken);
            // Started before anything is awaited so the catalog load overlaps the card request; if
            // either task faults, Task.WhenAll rethrows and the method ends without adapting.
            var productsTask = _productsApi.GetAllProductsAsync(cancellationToken);
            await Task.WhenAll(cardDtosTask, productsTask).ConfigureAwait(false);

            // Both tasks have already completed here, so these awaits only unwrap their results.
            var cardDtos = await cardDtosTask.ConfigureAwait(false);
            var products = await productsTask.ConfigureAwait(false);

            // Awaited only after both requests finish, so the flag lookup adds to the total time
            // instead of running alongside them.
            var hasMultiWalletActive = await _featureFlippingService.IsActiveAsync(Feature.MultiWallet, cancellationToken);

            var result = new CardsAdapter(_eventTracker, products, hasMultiWalletActive).Adapt(cardDtos?.Data);

            // A count mismatch is taken to mean that a card referenced a product missing from the
            // cached catalog. Example: 5 DTOs come back and the adapter yields 4, so the catalog
            // is refreshed and adaptation runs again. A null response or null Data counts as 0
            // expected cards, so an empty result does not trigger a refresh.
            if (result.Count != (cardDtos?.Data?.Count ?? 0))
            {
                //We are updating products if a product could be not found 
                products = await _productsApi.GetAndForceRefreshAllProductsAsync(cancellationToken)
                    .ConfigureAwait(false);

                // Second and last attempt, with the same feature flag; if the counts still differ,
                // this shorter list is returned as is.
                result = new CardsAdapter(_eventTracker, products, hasMultiWalletActive).Adapt(cardDtos?.Data);
            }

            return result;
        }

        /// <summary>
        /// Reads a single card in the same way as GetCardsAsync. A null adapted result is treated
        /// as an unknown product and triggers one catalog refresh, and a card that is still missing
        /// becomes an exception instead of a null return.
        /// </summary>
        public async Task<Card> GetCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            //GetCardDtoAsync & GetAllProductsAsync requests are independent, we can execute them in parallel
            var cardDtoTask = GetCardDtoAsync(cardClass, cardReference, cancellationToken);
            var productsTask = _productsApi.GetAllProductsAsync(cancellationToken);
            await Task.WhenAll(cardDtoTask, productsTask).ConfigureAwait(false);

            var cardDto = await cardDtoTask.ConfigureAwait(false);
            var products = await productsTask.ConfigureAwait(false);

            var hasMultiWalletActive = await _featureFlippingService.IsActiveAsync(Feature.MultiWallet, cancellationToken);

            var result = new CardsAdapter(_eventTracker, products, hasMultiWalletActive).Adapt(cardDto?.Data);

            // The retry happens only when a response actually arrived; a null response skips the
            // refresh and falls straight through to the exception below.
            if (cardDto != null && result == null)
            {
                //We are updating products if a product could be not found 
                products = await _productsApi.GetAndForceRefreshAllProductsAsync(cancellationToken)
                    .ConfigureAwait(false);

                // cardDto is known to be non-null here, so Data is read without the
                // null-conditional.
                result = new CardsAdapter(_eventTracker, products, hasMultiWalletActive).Adapt(cardDto.Data);
            }

            // Reached as null when there was no response or when the card still could not be
            // adapted after the refresh; both cases surface as a ServiceException of kind Unknown.
            return result ?? throw new ServiceException(ServiceErrorKind.Unknown,
                    new ArgumentNullException(nameof(result), "Invalid or empty result from Card Api"));
        }

        /// <summary>
        /// Targets "{base}/users/{user}/cards/{cardClass}-{cardReference}" with the strategy
        /// applied and no paging parameters.
        /// </summary>
        private async Task<ResponseDto<CardDto>> GetCardDtoAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriWithParametersAsync(CardsPathFormat, cardClass, cardReference, cancellationToken)
                .ConfigureAwait(false);

            // Only the HTTP call is timed, not the URI computation above it. The duration is
            // truncated to whole milliseconds and reported when the using block disposes the
            // stopwatch, which also happens if GetAsync throws.
            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                return await GetAsync<ResponseDto<CardDto>>(uri, "get-card", cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Used for the card list: the strategy receives the fixed parameter set built from
        /// ApiParameters.Build(50, 0) and decides how to place it on the base URI.
        /// </summary>
        private async Task<string> ComputeUriWithParametersAsync(string format, CancellationToken cancellationToken)
        {
            var strategy = await _cardLoadingStrategyFactory.GetAsync(cancellationToken).ConfigureAwait(false);
            var uriBase = await ComputeUriAsync(format, cancellationToken).ConfigureAwait(false);
            var parameters = ApiParameters.Build(50, 0);

            var uri = strategy.GetUrl(uriBase, parameters);

            return uri;
        }

        /// <summary>
        /// Gives the strategy an empty parameter list, so it adds only what it contributes itself;
        /// the outlet query string is appended afterwards by the caller.
        /// </summary>
        private async Task<string> ComputeUriNoPagingParametersAsync(string format, CancellationToken cancellationToken)
        {
            var strategy = await _cardLoadingStrategyFactory.GetAsync(cancellationToken).ConfigureAwait(false);
            var uriBase = await ComputeUriAsync(format, cancellationToken).ConfigureAwait(false);
            var uri = strategy.GetUrl(uriBase, new List<KeyValuePair<string, string>>());
            return uri;
        }

        /// <summary>
        /// The card segment is appended to the format before formatting. Example: class "x" and
        /// reference "7" turn the format into "{0}/users/{1}/cards/x-7", and the base URI and user
        /// name are then filled in as usual.
        /// </summary>
        private async Task<string> ComputeUriWithParametersAsync(string format, string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            var strategy = await _cardLoadingStrategyFactory.GetAsync(cancellationToken).ConfigureAwait(false);
            var uriFormat = format + "/" + cardClass + "-" + cardReference;
            var uriBase = await ComputeUriAsync(uriFormat, cancellationToken).ConfigureAwait(false);
            var uri = strategy.GetUrl(uriBase, new List<KeyValuePair<string, string>>());
            return uri;
        }

        /// <summary>
        /// Card list request, with the route kind "get-cards-list" passed to the base GetAsync.
        /// </summary>
        private async Task<ResponseDto<List<CardDto>>> GetCardDtosAsync(CancellationToken cancellationToken)
        {
            var uri = await ComputeUriWithParametersAsync(CardsPathFormat, cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                return await GetAsync<ResponseDto<List<CardDto>>>(uri, "get-cards-list", cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Fetches the beneficiary base URI and the user name in parallel, then substitutes them
        /// for {0} and {1}. Example: base B and user U turn CardsPathFormat into "B/users/U/cards".
        /// Any extra path already concatenated onto the format is kept verbatim.
        /// </summary>
        private async Task<string> ComputeUriAsync(string format, CancellationToken cancellationToken)
        {
            var beneficiaryUriTask = GetUriAsync(cancellationToken);
            var userNameTask = GetUserNameAsync();
            await Task.WhenAll(beneficiaryUriTask, userNameTask).ConfigureAwait(false);

            var beneficiaryUri = await beneficiaryUriTask.ConfigureAwait(false);
            var userName = await userNameTask.ConfigureAwait(false);

            // Any other placeholder-like braces in the format would be interpreted by
            // string.Format too, so only {0} and {1} are expected here.
            return string.Format(format, beneficiaryUri, userName);
        }

        /// <summary>
        /// Loads one page of outlets for a card together with the product and category catalogs,
        /// then adapts the outlets into affiliates. The page index and radius are copied from the
        /// request parameters.
        /// </summary>
        public async Task<AffiliatesGroup> GetOutletFromCardAsync(
            string cardReference,
            AffiliatesApiParameters parameters,
            CancellationToken cancellationToken)
        {
            //GetOutletDtosAsync, GetAllProductsAsync and GetCategoriesAsync requests are independent, we can execute them in parallel
            var outletDtosTask = GetOutletDtosAsync<ResponseDto<List<OutletDto>>>(
                                     cardReference,
                                     parameters,
                                     cancellationToken);
            var productsTask = _productsApi.GetAllProductsAsync(cancellationToken);
            var categoriesTask = _categoriesApi.GetCategoriesAsync(cancellationToken);
            await Task.WhenAll(
                outletDtosTask,
                productsTask,
                categoriesTask)
                .ConfigureAwait(false);

            var outletDtos = await outletDtosTask.ConfigureAwait(false);
            var products = await productsTask.ConfigureAwait(false);
            var categories = await categoriesTask.ConfigureAwait(false);

            // A null Data list is passed to the adapter unchanged.
            var affiliates = new AffiliateAdapter(products, categories, _eventTracker)
                                 .Adapt(outletDtos?.Data);

            // Example: with PageSize 20, a page of 20 outlets sets HasMoreAffiliatesToLoad to true
            // and a page of 12 sets it to false. A null response or null Data makes the lifted
            // comparison false.
            var affiliatesGroup = new AffiliatesGroup
                                      {
                                          Affiliates = new List<Affiliate>(),
                                          PageIndex = parameters.PageIndex,
                                          Radius = parameters.RadiusToSearch,
                                          HasMoreAffiliatesToLoad =
                                              outletDtos?.Data?.Count >= parameters.PageSize
                                      };

            affiliatesGroup.Affiliates.AddRange(affiliates);

            return affiliatesGroup;
        }

        /// <summary>
        /// Addresses outlets by the card reference alone, with no card class prefix, at
        /// ".../cards/{reference}/outlets". The strategy is applied first, then the affiliate
        /// search parameters are appended to the resulting URI.
        /// </summary>
        private async Task<T> GetOutletDtosAsync<T>(string reference, AffiliatesApiParameters apiParameters, CancellationToken cancellationToken)
            where T : class
        {
            var uri = await ComputeUriNoPagingParametersAsync(CardsPathFormat + "/" + reference + "/outlets", cancellationToken).ConfigureAwait(false);

            uri = new AffiliatesApiParametersUriBuilder(apiParameters).ToStringUri(uri);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                return await GetAsync<T>(uri, "outlets", cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Unlike the card reads, this action and those below build their URI with ComputeUriAsync
        /// directly, so the loading strategy is not applied. The request body is the adapted
        /// CardDigitization.
        /// </summary>
        public async Task<DigitizationData> DigitizeCardAsync(
            string cardClass,
            string cardReference,
            CardDigitization cardDigitization,
            CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(CardsPathFormat + "/" + cardClass + "-" + cardReference + "/actions/digitalize", cancellationToken).ConfigureAwait(false);

            var content = new CardDigitizationAdapter().Adapt(cardDigitization);

            DigitizationDataListResponseDto response;
            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                response = await PostJsonAsync<DigitizationDataListResponseDto>(uri, content, "digitalize", cancellationToken)
                    .ConfigureAwait(false);
            }

            // A null response gives a null argument to the adapter, whose handling of it decides
            // the return value.
            return new DigitizationDataAdapter().Adapt(response?.DigitizationDataDto);
        }

        /// <summary>
        /// Sends a POST with no body to the "renew" action.
        /// </summary>
        public async Task RequestReplacementAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(CardsPathFormat + "/" + cardClass + "-" + cardReference + "/actions/renew", cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                await PostJsonAsync(uri, null, "renew", cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Issues an HTTP DELETE on the card's own resource URI, with no body.
        /// </summary>
        public async Task RemoveAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(CardsPathFormat + "/" + cardClass + "-" + cardReference, cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                await DeleteAsync(uri, null, "remove", cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The block request is adapted inside the timed block, so the reported duration includes
        /// that conversion.
        /// </summary>
        public async Task BlockCardAsync(string cardClass, string cardReference, BlockRequest blockRequest, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(CardsPathFormat + "/" + cardClass + "-" + cardReference + "/actions/block", cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                var blockCardBodyDto = new BlockRequestAdapter().Adapt(blockRequest);

                await PostJsonAsync(uri, blockCardBodyDto, "block", cancellationToken).ConfigureAwait(false);
            }
        }

        public async Task UnblockCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(CardsPathFormat + "/" + cardClass + "-" + cardReference + "/actions/unblock", cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                await PostJsonAsync(uri, null, "unblock", cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The reveal option is mapped to its API string and appended as an "option" query
        /// parameter in the path before formatting. Returns null when the response or any nested
        /// object is null.
        /// </summary>
        public async Task<string> GetPinRevealUrlAsync(string cardClass, string cardReference, PinRevealOptions pinRevealOptions, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(
                          CardsPathFormat + "/" + cardClass + "-" + cardReference + "/actions/request-pin-reveal-uri?option=" +
                          PinRevealOptionsHelper.GetPinRevealOptionApiString(pinRevealOptions),
                          cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                var revealPinResponse = await PostJsonAsync<RevealPinResponseDto>(uri, null, "pin-reveal", cancellationToken)
                    .ConfigureAwait(false);

                return revealPinResponse?.RevealPinDataDto?.RevealPinUri;
            }
        }

        /// <summary>
        /// Passes the current, new and confirmation PINs through unchanged in a PUT body, with no
        /// local comparison or validation.
        /// </summary>
        public async Task ChangePinAsync(string cardClass, string cardReference, string currentPin, string newPin, string confirmNewPin, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(CardsPathFormat + "/" + cardClass + "-" + cardReference + "/pin", cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                var content = new ChangePinBody
                {
                    OldPin = currentPin,
                    NewPin = newPin,
                    NewPinVerification = confirmNewPin
                };

                await PutJsonAsync(uri, content, "pin", cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The route kind is null for this and the three similar requests below, unlike the named
        /// routes above.
        /// </summary>
        public async Task<AutoconnectUriData> GetActivationUrlAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(CardsPathFormat + "/" + cardClass + "-" + cardReference + "/actions/request-activation-uri", cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                var activationUrlResponse = await PostJsonAsync<ResponseDto<AutoconnectUriDto>>(uri, null, null, cancellationToken).ConfigureAwait(false);

                return new AutoconnectUriAdapter().Adapt(activationUrlResponse?.Data);
            }
        }

        /// <summary>
        /// Same request and adaptation shape as GetActivationUrlAsync, aimed at the
        /// "request-card-reveal-uri" action.
        /// </summary>
        public async Task<AutoconnectUriData> GetRevealCardInfoUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(CardsPathFormat + "/" + cardClass + "-" + cardReference + "/actions/request-card-reveal-uri", cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                var revealCardInfoUriResponse = await PostJsonAsync<ResponseDto<AutoconnectUriDto>>(uri, null, null, cancellationToken).ConfigureAwait(false);

                return new AutoconnectUriAdapter().Adapt(revealCardInfoUriResponse?.Data);
            }
        }

        /// <summary>
        /// Same shape, aimed at the "request-replacement-uri" action; RequestReplacementAsync posts
        /// to "renew" instead and returns nothing.
        /// </summary>
        public async Task<AutoconnectUriData> GetReplaceCardUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(CardsPathFormat + "/" + cardClass + "-" + cardReference + "/actions/request-replacement-uri", cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                var replaceCardUriResponse = await PostJsonAsync<ResponseDto<AutoconnectUriDto>>(uri, null, null, cancellationToken).ConfigureAwait(false);

                return new AutoconnectUriAdapter().Adapt(replaceCardUriResponse?.Data);
            }
        }

        /// <summary>
        /// Same shape, aimed at the "request-materialization-uri" action.
        /// </summary>
        public async Task<AutoconnectUriData> GetRequestMaterializationUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(CardsPathFormat + "/" + cardClass + "-" + cardReference + "/actions/request-materialization-uri", cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(duration => _eventTracker.Api("Cards", (long)duration.TotalMilliseconds)))
            {
                var requestMaterializationUriResponse = await PostJsonAsync<ResponseDto<AutoconnectUriDto>>(uri, null, null, cancellationToken).ConfigureAwait(false);

                return new AutoconnectUriAdapter().Adapt(requestMaterializationUriResponse?.Data);
            }
        }

        /// <summary>
        /// Adds the language header on top of the base headers for every route kind this class
        /// uses.
        /// </summary>
        protected override async Task<Dictionary<string, string>> GetHeaderAsync(string routeKind, CancellationToken cancellationToken)
        {
            var headers = await base.GetHeaderAsync(routeKind, cancellationToken).ConfigureAwait(false);
            // Assigned through the indexer, so any Accept-Language value set by the base is
            // replaced. For example, a UI culture of fr-FR sends "fr-FR".
            headers["Accept-Language"] = CultureInfo.CurrentUICulture.Name;

            return headers;
        }
    }
}
