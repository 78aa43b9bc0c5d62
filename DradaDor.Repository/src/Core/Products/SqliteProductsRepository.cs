/*
 * Stores products as rows of a key/value table. Each product is serialized to JSON and keyed by a
 * SHA-256 hash of its product reference, and a read deserializes every row back into a product. A
 * write converts all products and merges the rows inside one transaction. A read loads every row
 * through the base repository and skips any row that deserializes to null.
 */
using DradaDor.Base.Security;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Serialization;
using DradaDor.Models;
using DradaDor.Repository.Base;
using DradaDor.Repository.Base.Sqlite;
using DradaDor.Repository.Entities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.Products
{
    /// <inheritdoc cref="ISqliteProductsRepository" />
    public class SqliteProductsRepository : SqliteDatabaseRepositoryWithLastUpdate<ProductEntity>, ISqliteProductsRepository, IProductsRepository
    {
        #region Constructors
        public SqliteProductsRepository(IDatabaseConnection connection, IJsonSerializer jsonSerializer, IEncryptService encryptService) : base(connection)
        {
            _jsonSerializer = jsonSerializer;
            _encryptService = encryptService;
        }
        #endregion

        #region Attributes
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IEncryptService _encryptService;
        #endregion

        #region Public methods

        /// <inheritdoc cref="IProductsRepository.GetProductsAsync(CancellationToken)" />
        public async Task<IReadOnlyList<Product>> GetProductsAsync(CancellationToken cancellationToken)
        {
            // Every stored row is loaded, so the returned list holds one entry per readable row in
            // the order this call returns them.
            var products = await GetAllAsync(cancellationToken).ConfigureAwait(false);

            var savedProducts = new List<Product>();
            foreach (var sqliteProduct in products)
            {
                // A row whose JSON deserializes to null is dropped instead of failing the whole
                // read.
                var product = _jsonSerializer.Deserialize<Product>(sqliteProduct.Value);
                if (product != null) savedProducts.Add(product);
            }

            // Cancellation is checked only after the loop, so a cancelled read still deserializes
            // every row but then throws instead of returning.
            cancellationToken.ThrowIfCancellationRequested();

            return savedProducts.AsReadOnly();
        }

        /// <inheritdoc cref="IProductsRepository.SetProductsAsync(IEnumerable{Product}, CancellationToken)" />
        public Task SetProductsAsync(IEnumerable<Product> products, CancellationToken cancellationToken)
            => Connection.RunInTransactionAsync(cnn =>
            {
                // Conversion runs inside the transaction callback, before Merge, so a null product
                // list or a product with a null reference throws before any row is merged.
                var sqliteProducts = CreateListSqliteTableProduct(products);

                cnn.Merge(sqliteProducts, true);
            }, cancellationToken);

        #endregion

        #region Private methods

        #region CREATE

        /// <summary>
        /// Builds one entity per product in input order; a null sequence throws
        /// ArgumentNullException instead of producing an empty list.
        /// </summary>
        private List<ProductEntity> CreateListSqliteTableProduct(IEnumerable<Product>? products)
        {
            if (products == null)
                throw new ArgumentNullException(nameof(products));

            var result = new List<ProductEntity>();
            foreach (var product in products)
            {
                result.Add(Convert(product));
            }

            return result;
        }

        #endregion

        #region CONVERTERS

        /// <summary>
        /// The key depends only on ProductRef, so saving the same product reference twice yields
        /// the same hashed key, while the value holds the whole serialized product; a null
        /// ProductRef throws ArgumentNullException.
        /// </summary>
        private ProductEntity Convert(Product product) => new ProductEntity
        {
            Key = _encryptService.ComputeSha256Hash(product.ProductRef ?? throw new ArgumentNullException(nameof(product))),
            Value = _jsonSerializer.Serialize(product)
        };

        #endregion

        #endregion
    }
}
