/*
 * Fetches outlets (affiliates) from the benefits API and turns each page into an AffiliatesGroup.
 * Each public call converts an AffiliateState into AffiliatesApiParameters and builds the outlets
 * URI with AffiliatesApiParametersUriBuilder. It then runs the outlet request at the same time as
 * the product and category lookups, because the adapters need all three to build Affiliate models.
 * There are two request shapes: a plain outlet list, and an outlet list with suggestions. Each
 * request is timed and reported to the event tracker along with its query parameters, which the
 * builder holds as one ordered list of name/value pairs.
 */
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Net.Http;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Categories;
using DradaDor.Api.V1.Dtos;
using DradaDor.Api.V1.Dtos.Outlet;
using DradaDor.Api.V1.Products;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Utilities;
using DradaDor.Models;
using DradaDor.Models.Enums.Affiliates;
using DradaDor.Models.Outlet;

namespace DradaDor.Api.V1.Affiliates
{
    /// <summary>
    /// Keeps the product and category clients so that outlet DTOs can be adapted against product
    /// and category data on every page.
    /// </summary>
    public sealed class AffiliatesApi : BenefitsApiBaseV1, IAffiliatesApi
    {
        /// <summary>
        /// Formatted with the beneficiary base URI, so a base of {base} becomes {base}/outlets
        /// before the query string is attached.
        /// </summary>
        private const string AffiliatesPathFormat = "{0}/outlets";

        private readonly IEventTracker _eventTracker;
        private readonly DradaDor.Api.Base.Benefits.IProductsApi _productsApi;
        private readonly DradaDor.Api.Base.Benefits.ICategoriesApi _categoriesApi;

        protected override string ApiKind => "outlets";

        public AffiliatesApi(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IEventTracker eventTracker,
            DradaDor.Api.V1.Products.IProductsApi productsApi,
            DradaDor.Api.V1.Categories.ICategoriesApi categoriesApi,
            IUserDeviceInfoProvider userDeviceInfoProvider) : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
            _productsApi = productsApi;
            _categoriesApi = categoriesApi;
        }

        /// <summary>
        /// The state is converted with suggestions turned off, so no with_suggestions parameter
        /// reaches the query.
        /// </summary>
        public Task<AffiliatesGroup> GetAffiliatesAsync(AffiliateState affiliateState, CancellationToken cancellationToken)
        {
            var parameters = AffiliatesApiParametersAdapter.ToAffiliatesApiParameters(affiliateState, false);
            return GetAffiliatesAsync(parameters, cancellationToken);
        }

        /// <summary>
        /// The state is converted with suggestions turned on. Its SearchQuery is passed separately
        /// so the resulting group can carry it back to the caller.
        /// </summary>
        public Task<AffiliatesGroup> GetAffiliatesWithSuggestionsAsync(AffiliateState affiliateState, CancellationToken cancellationToken)
        {
            var parameters = AffiliatesApiParametersAdapter.ToAffiliatesApiParameters(affiliateState, true);
            return GetAffiliatesWithSuggestionsAsync(parameters, affiliateState.SearchQuery, cancellationToken);
        }

        /// <summary>
        /// Both request paths get their URI here: the base URI from the base class, then the
        /// outlets path, then every pair the builder collected, as the query.
        /// </summary>
        private async Task<string> GetBaseUriAsync(AffiliatesApiParameters parameters, CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);

            var uriBase = string.Format(AffiliatesPathFormat, beneficiaryUri);

            return new AffiliatesApiParametersUriBuilder(parameters).ToStringUri(uriBase);
        }

        private async Task<ResponseDto<List<OutletDto>>> GetAffiliatesFromApiAsync(
            AffiliatesApiParameters parameters,
            CancellationToken cancellationToken)
        {
            var uri = await GetBaseUriAsync(parameters, cancellationToken).ConfigureAwait(false);
            ResponseDto<List<OutletDto>> outletsResponse;

            // The lambda receives the elapsed time of the request and reports it as an Outlets API
            // event. The tracked properties are the same query pairs used in the URI, minus the
            // keys in UntrackedParameters.ApiParameters.
            using (var _ = new DisposableStopwatch(duration =>
                _eventTracker.Api("Outlets", (long)duration.TotalMilliseconds,
                    new AffiliatesApiParametersUriBuilder(parameters).GetAll().ExceptKeys(UntrackedParameters.ApiParameters))))
            {
                outletsResponse = await GetAsync<ResponseDto<List<OutletDto>>>(uri, "get-outlets", cancellationToken).ConfigureAwait(false);
            }

            return outletsResponse;
        }

        private async Task<ResponseObjectDto<OutletWithSuggestionsDto>> GetAffiliatesWithSuggestionsFromApiAsync(
            AffiliatesApiParameters parameters,
            CancellationToken cancellationToken)
        {
            var uri = await GetBaseUriAsync(parameters, cancellationToken).ConfigureAwait(false);
            ResponseObjectDto<OutletWithSuggestionsDto> outletsResponse;

            // Uses the same timing and the same Outlets event name as the plain request; only the
            // request name and the response shape differ.
            using (var _ = new DisposableStopwatch(duration =>
                _eventTracker.Api("Outlets", (long)duration.TotalMilliseconds,
                    new AffiliatesApiParametersUriBuilder(parameters).GetAll().ExceptKeys(UntrackedParameters.ApiParameters))))
            {
                outletsResponse = await GetAsync<ResponseObjectDto<OutletWithSuggestionsDto>>(uri, "get-outlets-with-suggestion", cancellationToken).ConfigureAwait(false);
            }

            return outletsResponse;
        }

        /// <summary>
        /// Starts the suggestion request, the product list and the categories before awaiting any
        /// of them, so the three calls overlap. WhenAll then waits for all three and throws if any
        /// one fails.
        /// </summary>
        private async Task<AffiliatesGroup> GetAffiliatesWithSuggestionsAsync(AffiliatesApiParameters parameters, string searchQuery, CancellationToken cancellationToken)
        {
            var responseTask = GetAffiliatesWithSuggestionsFromApiAsync(parameters, cancellationToken);
            var productsTask = _productsApi.GetAllProductsAsync(cancellationToken);
            var categoriesTask = _categoriesApi.GetCategoriesAsync(cancellationToken);

            await Task.WhenAll(responseTask, productsTask, categoriesTask).ConfigureAwait(false);

            // All three tasks have finished after WhenAll, so these awaits only unwrap the
            // results.
            var response = await responseTask.ConfigureAwait(false);
            var products = await productsTask.ConfigureAwait(false);
            var categories = await categoriesTask.ConfigureAwait(false);

            // The search context is filled in even when no response arrives. InitialCoordinates is
            // parsed from the coordinates string when one was sent, and is Coordinates.Empty
            // otherwise.
            var affiliatesGroup = new AffiliatesGroup
            {
                InitialCoordinates = !string.IsNullOrEmpty(parameters.Coordinates)
                    ? parameters.Coordinates.ConvertToCoordinates() : Coordinates.Empty,
                Radius = parameters.RadiusToSearch,
                PageIndex = parameters.PageIndex,
                SearchQuery = searchQuery
            };

            // With a null response, Affiliates and AffiliateSuggestion stay null and
            // HasMoreAffiliatesToLoad is left unset.
            if (response != null)
            {
                var affiliateWithSuggestions = new AffiliateWithSuggestionsAdapter(products, categories, _eventTracker)
                    .Adapt(response.Data);

                affiliatesGroup.Affiliates = affiliateWithSuggestions?.Affiliate;
                affiliatesGroup.AffiliateSuggestion = affiliateWithSuggestions?.AffiliateSuggestion;
                // A full page is taken to mean more may follow. With PageSize 20, 20 outlets give
                // true and 15 give false; a null Data or Outlets makes the lifted comparison
                // false.
                affiliatesGroup.HasMoreAffiliatesToLoad = response.Data?.Outlets?.Count >= parameters.PageSize;
            }

            return affiliatesGroup;
        }

        /// <summary>
        /// Makes the same overlapping fetch as the suggestion path, but Affiliates starts as an
        /// empty list, so a null response gives an empty page rather than null.
        /// </summary>
        private async Task<AffiliatesGroup> GetAffiliatesAsync(AffiliatesApiParameters parameters, CancellationToken cancellationToken)
        {
            var responseTask = GetAffiliatesFromApiAsync(parameters, cancellationToken);
            var productsTask = _productsApi.GetAllProductsAsync(cancellationToken);
            var categoriesTask = _categoriesApi.GetCategoriesAsync(cancellationToken);

            await Task.WhenAll(responseTask, productsTask, categoriesTask).ConfigureAwait(false);

            var response = await responseTask.ConfigureAwait(false);
            var products = await productsTask.ConfigureAwait(false);
            var categories = await categoriesTask.ConfigureAwait(false);

            var affiliatesGroup = new AffiliatesGroup
            {
                Affiliates = new List<Affiliate>(),
                InitialCoordinates = !string.IsNullOrEmpty(parameters.Coordinates)
                    ? parameters.Coordinates.ConvertToCoordinates()
                    : Coordinates.Empty,
                Radius = parameters.RadiusToSearch,
                PageIndex = parameters.PageIndex
            };

            if (response != null)
            {
                var affiliates = new AffiliateAdapter(products, categories, _eventTracker)
                    .Adapt(response.Data);

                affiliatesGroup.Affiliates.AddRange(affiliates);
                // Compares the count of raw DTOs, not of adapted affiliates, with PageSize; a null
                // Data gives false.
                affiliatesGroup.HasMoreAffiliatesToLoad = response.Data?.Count >= parameters.PageSize;
            }

            return affiliatesGroup;
        }
    }

    /// <summary>
    /// Turns AffiliatesApiParameters into query pairs once, in the constructor. ToStringUri and
    /// GetAll both read that list afterwards.
    /// </summary>
    public class AffiliatesApiParametersUriBuilder
    {
        private const string ResultLevelParameterName = "result_level";
        private const string CoordinatesParameterName = "location";
        private const string RadiusToSearchParameterName = "radius";
        private const string PageSizeParameterName = "page_size";
        private const string PageIndexParameterName = "page_index";
        private const string SupportedProductsParameterName = "supported_products";
        private const string SupportedLoopsParameterName = "supported_loops";
        private const string CategoriesParameterName = "categories";
        private const string ServicesParameterName = "services";
        private const string AddressParameterName = "address";
        private const string MerchantNameParameterName = "merchant_name";
        private const string SearchParameterName = "search";
        private const string SuggestionsParameterName = "with_suggestions";

        /// <summary>
        /// Uses a list of pairs instead of a dictionary so that a list parameter can repeat its
        /// name once per element.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _affiliateParameters = new List<KeyValuePair<string, string>>();

        public AffiliatesApiParametersUriBuilder(AffiliatesApiParameters parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }

            // result_level, radius, page_size and page_index are always sent; every other
            // parameter is sent only when it has content.
            _affiliateParameters.Add(ResultLevelParameterName, GetResultLevelString(parameters.ResultLevel));
            if (!string.IsNullOrWhiteSpace(parameters.Coordinates))
            {
                _affiliateParameters.Add(CoordinatesParameterName, parameters.Coordinates);
            }
            // The invariant culture keeps the number format independent of the device culture.
            _affiliateParameters.Add(RadiusToSearchParameterName, parameters.RadiusToSearch.Kilometers().ToString(CultureInfo.InvariantCulture));
            _affiliateParameters.Add(PageSizeParameterName, parameters.PageSize.ToString(CultureInfo.InvariantCulture));
            _affiliateParameters.Add(PageIndexParameterName, parameters.PageIndex.ToString(CultureInfo.InvariantCulture));
            if (parameters.SupportedProducts != null && parameters.SupportedProducts.Count != 0)
            {
                AddListOfStringParametersToAffiliateParameters(SupportedProductsParameterName, parameters.SupportedProducts);
            }
            // supported_loops and categories rely on the null and empty check inside the helper.
            AddListOfStringParametersToAffiliateParameters(SupportedLoopsParameterName, parameters.SupportedLoops);
            AddListOfStringParametersToAffiliateParameters(CategoriesParameterName, parameters.Categories);
            if (parameters.Services != null && parameters.Services.Count != 0)
            {
                AddListOfStringParametersToAffiliateParameters(ServicesParameterName, parameters.Services);
            }
            // A blank address, merchant name or search text is skipped instead of being sent
            // empty.
            AddStringParameterToAffiliateParameters(AddressParameterName, parameters.Address);
            AddStringParameterToAffiliateParameters(MerchantNameParameterName, parameters.MerchantName);
            AddStringParameterToAffiliateParameters(SearchParameterName, parameters.Search);

            // Sent only when true, with the value bool.TrueString ("True"); when false the
            // parameter is absent.
            if (parameters.Suggestions)
            {
                _affiliateParameters.Add(SuggestionsParameterName, bool.TrueString);
            }
        }

        /// <summary>
        /// Appends the collected pairs to baseUri as its query and returns the absolute form.
        /// </summary>
        public string ToStringUri(string baseUri)
        {
            var uri = baseUri.AddParameters(_affiliateParameters);

            return uri.AbsoluteUri;
        }

        /// <summary>
        /// Maps each known result level to its API token. Any other value, such as a cast integer
        /// outside the enum, throws InvalidOperationException before a request is built.
        /// </summary>
        private static string GetResultLevelString(AffiliateResultLevel resultLevel)
        {
            string resultLevelString;

            switch (resultLevel)
            {
                case AffiliateResultLevel.GeoLocation:
                    resultLevelString = "geolocation";
                    break;
                case AffiliateResultLevel.GeoLocationWithName:
                    resultLevelString = "geolocation-with-name";
                    break;
                case AffiliateResultLevel.Full:
                    resultLevelString = "full";
                    break;
                case AffiliateResultLevel.RefOnly:
                    resultLevelString = "ref-only";
                    break;
                default:
                    throw new InvalidOperationException(string.Format("Unknown value ${0} for type ${1}", resultLevel, typeof(AffiliateResultLevel)));
            }

            return resultLevelString;
        }

        /// <summary>
        /// Each non-blank element becomes its own pair under the same name, so Categories [a, b]
        /// adds the pairs (categories, a) and (categories, b).
        /// </summary>
        private void AddListOfStringParametersToAffiliateParameters(string parameterName, List<string> parameterList)
        {
            if (parameterList != null && parameterList.Count > 0)
            {
                foreach (var parameter in parameterList)
                {
                    AddStringParameterToAffiliateParameters(parameterName, parameter);
                }
            }
        }

        private void AddStringParameterToAffiliateParameters(string parameterName, string parameter)
        {
            // Drops a blank name or a blank value, which is what makes every optional string
            // parameter truly optional.
            if (!string.IsNullOrWhiteSpace(parameterName) && !string.IsNullOrWhiteSpace(parameter))
            {
                _affiliateParameters.Add(parameterName, parameter);
            }
        }

        /// <summary>
        /// Returns the builder's own list, not a copy, so callers see exactly the pairs that went
        /// into the URI.
        /// </summary>
        public List<KeyValuePair<string, string>> GetAll()
        {
            return _affiliateParameters;
        }
    }
}
