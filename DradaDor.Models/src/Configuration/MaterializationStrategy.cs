using System.Collections.Generic;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Defines the materialization configuration
    /// </summary>
    public class MaterializationStrategy
    {
        /// <summary>
        /// Gets or sets all strategies used when materialization button is clicked
        /// </summary>
        public List<MaterializationFlow> MaterializationFlows { get; set; }
    }
}
