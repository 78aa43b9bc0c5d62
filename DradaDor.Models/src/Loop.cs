/*
 * A named loop with its reference and products, plus flags for showing an outlet map and partners.
 */
using System.Collections.Generic;

namespace DradaDor.Models
{
    public class Loop
    {
        public string Reference { get; set; }

        public string Name { get; set; }

        public IReadOnlyList<Product> Products { get; set; }

        public bool HasOutletMap { get; set; }

        public bool IsDisplayingPartners { get; set; }
    }
}
