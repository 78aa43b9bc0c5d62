/*
 * Maps a ProductDto into a Product. Every field is copied one to one, except the merchant
 * relationship, whose string is parsed into MerchantsRelationshipType.
 */
using System;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    public class ProductsAdapter : AdapterGetBase<ProductDto, Product>
    {
        public override Product Adapt(ProductDto dto)
        {
            if (dto == null)
            {
                return null;
            }

            return new Product()
            {
                ProductRef = dto.ProductRef,
                Description = dto.Description,
                SolutionCode = dto.SolutionCode,
                Brand = dto.Brand,
                BrandExtension = dto.BrandExtension,
                NotificationPlatform = dto.NotificationPlatform,
                OutletSearchPlatform = dto.OutletSearchPlatform,
                ContactLessPayments = dto.ContactLessPayments,
                MerchantsRelationship = ToMerchantsRelationshipType(dto.MerchantsRelationship)
            };
        }

        /// <summary>
        /// Enum.TryParse ignores case and its success flag is discarded. A null or unknown string
        /// therefore leaves result at the enum's zero value. A numeric string such as "1" parses to
        /// that number even if no member defines it.
        /// </summary>
        private MerchantsRelationshipType ToMerchantsRelationshipType(string merchantsRelationship)
        {
            Enum.TryParse(merchantsRelationship, true, out MerchantsRelationshipType result);
            return result;
        }
    }
}
