/*
 * Stores and returns the product list asynchronously: SetProductsAsync takes any enumerable of
 * Product, and GetProductsAsync hands back a read-only list.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Base.Services.Core
{
    public interface IProductsRepository
    {
        Task<IReadOnlyList<Product>> GetProductsAsync(CancellationToken cancellationToken);

        Task SetProductsAsync(IEnumerable<Product> products, CancellationToken cancellationToken);
    }
}
