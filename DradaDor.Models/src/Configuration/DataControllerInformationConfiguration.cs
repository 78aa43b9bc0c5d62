using System.Collections.Generic;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the data controller information configuration
    /// </summary>
    public class DataControllerInformationConfiguration
    {
        /// <summary>
        /// Gets or sets a list of entity names mapped to culture
        /// </summary>
        public List<EntityConfiguration> Name { get; set; }
    }
}
