/*
 * Declares one strategy step that takes a product sequence and asynchronously returns the product
 * sequence to use.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates
{
    public interface IAffiliateProductFilterStrategy
    {
        Task<IEnumerable<Product>> ApplyProductStrategyAsync(IEnumerable<Product> products, CancellationToken cancellationToken);
    }
}
