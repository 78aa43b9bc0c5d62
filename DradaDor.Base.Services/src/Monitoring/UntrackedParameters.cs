/*
 * Collects the query parameter names location, radius, page_size, page_index and search into one
 * static list that all callers share.
 */
using System.Collections.Generic;

namespace DradaDor.Base.Services.Monitoring
{
    public static class UntrackedParameters
    {
        private const string Coordinates = "location";
        private const string RadiusToSearch = "radius";
        private const string PageSize = "page_size";
        private const string PageIndex = "page_index";
        private const string SearchParameterName = "search";

        public static readonly List<string> ApiParameters = new List<string> { Coordinates, RadiusToSearch, PageSize, PageIndex, SearchParameterName };
    }
}
