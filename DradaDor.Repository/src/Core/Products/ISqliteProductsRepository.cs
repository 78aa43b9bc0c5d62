using DradaDor.Repository.Base;
using DradaDor.Repository.Entities;

namespace DradaDor.Repository.Core.Products
{
    /// <summary>
    /// Product list kept as one JSON row per product, keyed by the hash of its reference.
    /// </summary>
    public interface ISqliteProductsRepository : IDatabaseRepositoryWithLastUpdate<ProductEntity>
    {
    }
}
