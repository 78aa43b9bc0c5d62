/*
 * Returns the read-only list of categories for one product reference.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services.Categories
{
    public interface ICategoriesService
    {
        Task<IReadOnlyList<Category>> GetCategoriesFromProductReferenceAsync(string productReference, CancellationToken cancellationToken);
    }
}
