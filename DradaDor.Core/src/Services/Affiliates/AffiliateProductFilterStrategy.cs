/*
 * Passes products through unfiltered as an already completed task, substituting an empty list for
 * a null input so callers always get a sequence to enumerate.
 */
using DradaDor.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Affiliates
{
    public class AffiliateProductFilterStrategy : IAffiliateProductFilterStrategy
    {
        public Task<IEnumerable<Product>> ApplyProductStrategyAsync(IEnumerable<Product> products,
                                                                    CancellationToken cancellationToken)
        {
            return Task.FromResult(products ?? new List<Product>());
        }
    }
}
