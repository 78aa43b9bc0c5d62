/*
 * Keeps only those products that the user holds, matching on ProductRef against the cards
 * service's user products and keeping the input order. A null input returns an empty list without
 * calling the cards service.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates
{
    public class UserProductFilterStrategy : IAffiliateProductFilterStrategy
    {
        private readonly ICardsService _cardsService;

        public UserProductFilterStrategy(ICardsService cardsService)
        {
            _cardsService = cardsService;
        }

        public async Task<IEnumerable<Product>> ApplyProductStrategyAsync(IEnumerable<Product> products, CancellationToken cancellationToken)
        {
            var filteredProducts = new List<Product>();
            if (products == null)
            {
                return filteredProducts;
            }

            var userProducts = await _cardsService.GetUserProductsAsync(cancellationToken).ConfigureAwait(false);
            foreach (var product in products)
            {
                // Matching uses ProductRefComparer, so a product counts as the user's when any
                // user product has an equal ProductRef, whatever its other fields.
                if (userProducts.Contains(product, ProductRefComparer))
                {
                    filteredProducts.Add(product);
                }
            }

            return filteredProducts;
        }

        private static bool ProductRefComparer(Product toCompare, Product compareWith)
        {
            return toCompare.ProductRef == compareWith.ProductRef;
        }
    }
}
