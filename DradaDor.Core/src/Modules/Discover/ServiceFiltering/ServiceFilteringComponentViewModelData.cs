using DradaDor.Models;
using System.Collections.Generic;
using DradaDor.Core.Modules.Discover.Categories;

namespace DradaDor.Core.Modules.Discover.ServiceFiltering
{
    /// <summary>
    /// Holds a copy of the services so later changes to the caller's list are not seen.
    /// </summary>
    public class ServiceFilteringComponentViewModelData
    {
        /// <summary>
        /// Gets the services name
        /// </summary>
        public string? ServiceName { get; }

        /// <summary>
        /// Gets a reference dictionary of all the services for a certain category
        /// </summary>
        public List<OutletServiceData>? ServiceFilterings { get; }

        public ServiceFilteringComponentViewModelData(string? serviceName, IReadOnlyList<OutletServiceData>? serviceFilterings)
        {
            ServiceName = serviceName;

            // A null input leaves ServiceFilterings null rather than empty.
            if (serviceFilterings != null)
            {
                ServiceFilterings = new List<OutletServiceData>(serviceFilterings);
            }
        }
    }
}
