using DradaDor.Models.Enums;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Represents the configuration of an endpoint.
    /// </summary>
    public class EndpointConfiguration
    {
        /// <summary>
        /// Gets the type of the endpoint's base.
        /// </summary>
        public EndpointApiBase Base { get; set; }
    }
}
