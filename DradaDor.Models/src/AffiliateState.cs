/*
 * Holds the parameters of an affiliate search: radius, center coordinate, text query, paging by
 * index and size, and the reference lists of filters, loops, categories and services.
 */
using System.Collections.Generic;
using DradaDor.Models.Enums;
using DradaDor.Models.Helpers;

namespace DradaDor.Models
{
    public class AffiliateState
    {
        public Distance RadiusToSearch { get; set; }

        public Location Coordinate { get; set; }

        public List<string> FiltersReferences { get; set; }

        public int PageIndex { get; set; }

        public string SearchQuery { get; set; }

        public int PageSize { get; set; }

        public List<string> LoopsReferences { get; set; }

        public List<string> CategoriesReferences { get; set; }

        public List<string> Services { get; set; }
    }
}
