/*
 * Base type for endpoint objects; the endpoint factory assigns their URL and configuration through
 * internal setters after resolving them from the container.
 */
using DradaDor.Models.Configuration;

namespace DradaDor.Base.ApiEndpoint
{
    public abstract class EndpointBase<T> where T : class
    {
        private string _url;
        private EndpointConfiguration _endpointConfiguration;

        internal string Url
        {
            set => _url = value;
        }

        internal EndpointConfiguration EndpointConfiguration
        {
            set => _endpointConfiguration = value;
        }
    }
}
