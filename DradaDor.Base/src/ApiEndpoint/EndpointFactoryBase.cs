/*
 * Builds endpoint objects from an endpoint configuration. BuildEndpointAsync calls BuildUrlAsync,
 * which gets the base URI through GetBaseUriAsync and GetConfigurationAsync and joins it with the
 * subclass path. It then resolves the endpoint from the container and sets its URL and
 * configuration. A missing technical configuration, API base entry or URI becomes one
 * ServiceException in GetBaseUriAsync.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.ApiEndpoint
{
    public abstract class EndpointFactoryBase<T> where T : EndpointBase<T>
    {
        private readonly CountryTechnicalConfigurationProvider _technicalConfigurationProvider;

        protected EndpointFactoryBase(CountryTechnicalConfigurationProvider technicalConfigurationProvider)
        {
            _technicalConfigurationProvider = technicalConfigurationProvider;
        }
        /// <summary>
        /// Returns null both when no technical configuration is loaded and when the API base has no
        /// entry, so GetBaseUriAsync handles both as one case.
        /// </summary>
        protected async Task<ApiConfiguration> GetConfigurationAsync(EndpointApiBase apiBase, CancellationToken cancellationToken)
        {
            var technicalConfiguration = await _technicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
            if (technicalConfiguration == null)
            {
                return null;
            }

            return technicalConfiguration.ApiBases.TryGetValue(apiBase, out var cf) ? cf : null;
        }


        protected async Task<string> BuildUrlAsync(EndpointConfiguration configuration, CancellationToken cancellationToken)
        {
            var baseUrl = await GetBaseUriAsync(configuration.Base, cancellationToken).ConfigureAwait(false);
            var path = BuildPath(configuration);

            // The separator is added only when the base lacks a trailing slash: base "host/api"
            // with path "users" gives "host/api/users", and base "host/api/" gives the same
            // result.
            return baseUrl + (baseUrl.EndsWith("/") ? "" : "/") + path;
        }

        protected async Task<string> GetBaseUriAsync(EndpointApiBase apiBase, CancellationToken cancellationToken)
        {
            var configuration = await GetConfigurationAsync(apiBase, cancellationToken).ConfigureAwait(false);
            var baseUrl = configuration?.Uri;
            if (baseUrl == null)
            {
                throw new ServiceException(ServiceErrorKind.Technical, "Cannot load url, Invalid configuration");
            }

            return baseUrl;
        }

        /// <summary>
        /// The returned path is appended as is after the base URI and the separator.
        /// </summary>
        protected abstract string BuildPath(EndpointConfiguration endpoint);

        public async Task<T> BuildEndpointAsync(EndpointConfiguration endpointConfiguration, CancellationToken cancellationToken)
        {
            var url = await BuildUrlAsync(endpointConfiguration, cancellationToken).ConfigureAwait(false);
            // The properties are set after resolution because their setters are internal, so only
            // this assembly can assign them.
            var result = Container.Current.Resolve<T>();
            result.Url = url;
            result.EndpointConfiguration = endpointConfiguration;
            return result;
        }
    }

}
