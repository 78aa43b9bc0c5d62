using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models;

namespace DradaDor.Api.Base.Benefits
{
    /// <summary>
    /// Outlet categories, either all of them or only those of one product.
    /// </summary>
    public interface ICategoriesApi
    {
        /// <summary>
        ///     Gets the categories of outlets.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<IReadOnlyList<Category>> GetCategoriesAsync(CancellationToken cancellationToken);

        /// <summary>
        ///     Gets the categories of outlets from product reference.
        /// </summary>
        /// <param name="productReference"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<IReadOnlyList<Category>> GetCategoriesFromProductReferenceAsync(string productReference, CancellationToken cancellationToken);
    }
}
