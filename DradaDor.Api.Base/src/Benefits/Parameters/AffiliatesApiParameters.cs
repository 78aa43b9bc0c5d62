/*
 * Mutable set of search options for outlet and affiliate lookups. The constructor prefills it with
 * outlet-level results, an empty radius and paging defaults.
 */
using System.Collections.Generic;

using DradaDor.Models;
using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Api.Base.Benefits.Parameters
{
    public class AffiliatesApiParameters
    {
        /// <summary>
        ///     Method to get Client Parameters to load Map Items From Benefits API
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        public AffiliatesApiParameters(int? pageSize = null, int? pageIndex = null)
        {
            ResultLevel = AffiliateResultLevel.Outlet;
            // A null page size means 200 and a null index means 0. Given values are kept with no
            // range check, so new AffiliatesApiParameters(pageIndex: 3) yields size 200 and index
            // 3.
            PageSize = pageSize ?? PageSizeDefaultValue;
            PageIndex = pageIndex ?? PageIndexDefaultValue;
            RadiusToSearch = Distance.Empty;
        }

        private const int PageSizeDefaultValue = 200;

        private const int PageIndexDefaultValue = 0;

        public AffiliateResultLevel ResultLevel { get; set; }

        public string Coordinates { get; set; }

        public Distance RadiusToSearch { get; set; }

        public int PageSize { get; set; }

        public int PageIndex { get; set; }

        /// <summary>
        /// The list filters start as null, not empty, until a caller sets them.
        /// </summary>
        public List<string> SupportedProducts { get; set; }

        public List<string> SupportedLoops { get; set; }

        public List<string> Categories { get; set; }

        public List<string> Services { get; set; }

        public string Address { get; set; }

        public string MerchantName { get; set; }

        public string Search { get; set; }

        public bool Suggestions { get; set; }
    }
}
