using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models;

namespace DradaDor.Api.Base.Benefits
{
    /// <summary>
    /// Two reads of the product list; one always refreshes, the other may serve existing data.
    /// </summary>
    public interface IProductsApi
    {
        /// <summary>
        ///     Gets products and forces refresh if nevessary.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<IReadOnlyList<Product>> GetAndForceRefreshAllProductsAsync(CancellationToken cancellationToken);

        /// <summary>
        ///     Gets products.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<IReadOnlyList<Product>> GetAllProductsAsync(CancellationToken cancellationToken);
    }
}
