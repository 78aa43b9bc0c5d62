/*
 * Builds a Loop model from a LoopDto by resolving its product references against the product list
 * supplied at construction. It then derives two flags from the matched products: whether any of
 * them uses an embedded outlet search, and whether any has a partners merchant relationship.
 */
using System;
using System.Collections.Generic;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    public class LoopsAdapter : AdapterGetBase<LoopDto, Loop>
    {
        private const string Embedded = "embedded";

        /// <summary>
        /// The products to match references against; the same list is used by every Adapt call on
        /// this instance.
        /// </summary>
        private readonly IReadOnlyList<Product> _products;

        public LoopsAdapter(IReadOnlyList<Product> products)
        {
            _products = products;
        }

        public override Loop Adapt(LoopDto dto)
        {
            if (dto == null)
            {
                return null;
            }

            var destination = new Loop
            {
                Reference = dto.Reference,
                Name = dto.Name
            };

            // When there are no references, Products stays unset and both flags keep their default
            // of false.
            if (dto.ProductsReferences == null)
            {
                return destination;
            }

            var products = new List<Product>();

            // The outer loop walks the stored products, so the result follows their order, not the
            // reference order. The break adds each stored product at most once, even for duplicate
            // references. References with no match are ignored. Example: stored [A, B, C] with
            // references [C, A] gives [A, C].
            foreach (var item in _products)
            {
                foreach (var productsReference in dto.ProductsReferences)
                {
                    if (item.ProductRef != productsReference)
                    {
                        continue;
                    }

                    products.Add(item);
                    break;
                }
            }
            destination.Products = products;
            destination.HasOutletMap = ToHasOutletMap(products);
            destination.IsDisplayingPartners = ToIsDisplayingPartners(products);

            return destination;
        }

        /// <summary>
        /// True as soon as any product's OutletSearchPlatform equals "embedded", ignoring case. A
        /// null product or a null platform simply does not match.
        /// </summary>
        private static bool ToHasOutletMap(IEnumerable<Product> products)
        {
            var hasOutletMap = false;

            foreach (var product in products)
            {
                var outletSearchPlatform = product?.OutletSearchPlatform;
                if (string.Equals(outletSearchPlatform, Embedded, StringComparison.InvariantCultureIgnoreCase))
                {
                    hasOutletMap = true;
                    break;
                }
            }

            return hasOutletMap;
        }

        /// <summary>
        /// True as soon as any non-null product has a Partners merchant relationship; an empty list
        /// gives false.
        /// </summary>
        private static bool ToIsDisplayingPartners(IEnumerable<Product> products)
        {
            var isDisplayingPartners = false;
            foreach (var product in products)
            {
                if (product != null && product.MerchantsRelationship == MerchantsRelationshipType.Partners)
                {
                    isDisplayingPartners = true;
                    break;
                }
            }
            return isDisplayingPartners;
        }
    }
}
