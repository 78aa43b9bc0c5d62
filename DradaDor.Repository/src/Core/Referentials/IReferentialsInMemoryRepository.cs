/*
 * Keeps reference data in memory: loops, categories, and categories grouped per product reference.
 */
using DradaDor.Repository.Base;
using DradaDor.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace DradaDor.Repository.Core.Referentials
{
    public interface IReferentialsInMemoryRepository : IInMemoryRepository
    {
        IReadOnlyList<Loop> Loops { get; set; }
        IReadOnlyList<Category> Categories { get; set; }
        /// <summary>
        /// Through this interface the map has no setter, so entries can be added only via
        /// AddCategoriesToProductReferenceAsync.
        /// </summary>
        IReadOnlyDictionary<string, IReadOnlyList<Category>> CategoriesByProductReferences { get; }

        Task AddCategoriesToProductReferenceAsync(string productReference, IReadOnlyList<Category> categories, CancellationToken cancellationToken);
    }
}
