/*
 * Product filter strategy that discards every product and always completes with an empty list,
 * even when the input is null.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates
{
    public class NoProductFilterStrategy : IAffiliateProductFilterStrategy
    {
        public Task<IEnumerable<Product>> ApplyProductStrategyAsync(IEnumerable<Product> products, CancellationToken cancellationToken) => Task.FromResult((IEnumerable<Product>) new List<Product>());
    }
}
