/*
 * Builds the query pairs for transaction requests in the order product_code, status, page_size,
 * page_index. A null page size is sent as 10 and a null page index as 0.
 */
using System.Collections.Generic;

namespace DradaDor.Api.Base.Benefits.Parameters
{
    public static class TransactionApiParameters
    {
        /// <summary>
        /// Holds the same literal key that AddProductCode writes.
        /// </summary>
        public static class ProductCode
        {
            public const string Name = "product_code";
        }

        public static class Status
        {
            public const string Name = "status";
        }

        public static IEnumerable<KeyValuePair<string, string>> Build(
            string productCode,
            string status,
            int? pageSize = null,
            int? pageIndex = null) =>
            new List<KeyValuePair<string, string>>()
                .AddProductCode(productCode)
                .AddStatus(status)
                .AddPageSize(pageSize)
                .AddPageIndex(pageIndex);
    }
}
