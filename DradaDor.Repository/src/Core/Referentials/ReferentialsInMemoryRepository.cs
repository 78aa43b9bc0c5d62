/*
 * Holds reference data in memory: loops, categories, and a map from product reference to that
 * product's categories. Adds to the map wait on a one-slot semaphore, so concurrent adds run one
 * at a time. The loop and category lists are plain settable properties, and Clear resets all
 * three.
 */
using DradaDor.Models;
using DradaDor.Repository.Base;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.Referentials
{
    /// <inheritdoc cref="IReferentialsInMemoryRepository"/>
    public class ReferentialsInMemoryRepository : IReferentialsInMemoryRepository
    {
        #region Properties
        public IReadOnlyList<Loop> Loops { get; set; }
        public IReadOnlyList<Category> Categories { get; set; }
        /// <summary>
        /// Hands out the backing dictionary itself, typed read-only, so callers see later adds to
        /// that same instance.
        /// </summary>
        public IReadOnlyDictionary<string, IReadOnlyList<Category>> CategoriesByProductReferences { get { return _categoriesByProductReferences; } }
        #endregion
        #region Attributes
        private Dictionary<string, IReadOnlyList<Category>> _categoriesByProductReferences = new();
        /// <summary>
        /// Initial and maximum count of 1 makes this a mutual-exclusion lock that async callers can
        /// await.
        /// </summary>
        private readonly SemaphoreSlim _semaphoreSlim;
        #endregion
        #region Constructors
        public ReferentialsInMemoryRepository()
        {
            _semaphoreSlim = new SemaphoreSlim(1, 1);
        }
        #endregion
        #region Public methods
        /// <inheritdoc />
        public async Task AddCategoriesToProductReferenceAsync(string productReference, IReadOnlyList<Category> categories, CancellationToken cancellationToken)
        {
            await _semaphoreSlim.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                // An existing key is overwritten, so the latest list passed for a reference wins;
                // e.g. adding "A" twice keeps only the second list.
                if (!_categoriesByProductReferences.ContainsKey(productReference))
                    _categoriesByProductReferences.Add(productReference, categories);
                else
                    _categoriesByProductReferences[productReference] = categories;
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        public void Clear()
        {
            Loops = null;
            Categories = null;
            // A new dictionary replaces the old one instead of emptying it, so a dictionary a
            // caller already took from CategoriesByProductReferences keeps its old entries.
            _categoriesByProductReferences = new();
        }
        #endregion
    }
}
