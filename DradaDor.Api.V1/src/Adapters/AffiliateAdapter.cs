/*
 * Converts an outlet DTO from the API into an Affiliate model, resolving product and category
 * references against lists passed to the constructor and mapping address, services, gallery and
 * delivery platforms. Adapt first builds the whole model, then calls HandleCaseEmptyRef, which
 * needs the mapped name, address, phone and products to derive a reference when the DTO has none.
 * Product or category references that are not found become new objects that carry only the
 * reference. Service strings that are not recognised are reported to the event tracker. A single
 * MD5 instance is shared by all instances and used under a lock.
 */
using DeliveryPlatform = DradaDor.Models.DeliveryPlatform;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using JetBrains.Annotations;
using DradaDor.Api.V1.Dtos;
using DradaDor.Api.V1.Dtos.Outlet;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    public class AffiliateAdapter : AdapterGetBase<OutletDto, Affiliate>
    {
        /// <summary>
        /// Static, so it is shared across all adapter instances and threads. A HashAlgorithm
        /// instance is not thread-safe, which is why HandleCaseEmptyRef locks it around
        /// ComputeHash.
        /// </summary>
        private static readonly MD5 Algorithm = MD5.Create();
        private readonly IReadOnlyList<Product> _products;
        private readonly IReadOnlyList<Category> _categories;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// With empty lookup lists, every product and category reference falls back to a new object
        /// that holds only its reference.
        /// </summary>
        public AffiliateAdapter(IEventTracker eventTracker)
        {
            _products = new Product[0];
            _categories = new Category[0];
            _eventTracker = eventTracker;
        }

        public AffiliateAdapter(IReadOnlyList<Product> products, IReadOnlyList<Category> categories, IEventTracker eventTracker)
        {
            _products = products;
            _categories = categories;
            _eventTracker = eventTracker;
        }


        /// <summary>
        /// The categories come from the same dto.Products list as the products, through each
        /// entry's Categories. Whitespace-only phone numbers become null, so the hash in
        /// HandleCaseEmptyRef skips them.
        /// </summary>
        public override Affiliate Adapt(OutletDto dto)
        {
            if (dto == null)
                return null;

            var affiliate = new Affiliate
            {
                Reference = dto.Reference,
                Address = ToAddressModel(dto.Address),
                Products = ToProductList(dto.Products),
                Categories = ToCategories(dto.Products),
                DistanceToUser = new Distance(dto.Distance),
                Name = dto.Title?.Trim(),
                Website = dto.Website,
                PhoneNumber = string.IsNullOrWhiteSpace(dto.PhoneNumber) ? null : dto.PhoneNumber,
                Services = ToServices(dto.Services),
                GalleryItems = ToGalleryItems(dto.Gallery),
                DeliveryPlatforms = ToDeliveryPlatforms(dto.DeliveryPlatforms),
            };

            // This must run after the initializer, because the fallback reference is hashed from
            // fields that are already mapped.
            return HandleCaseEmptyRef(affiliate);
        }

        /// <summary>
        /// For null or empty input this returns an empty list, not null. Null entries are skipped,
        /// so the result can be shorter than the source.
        /// </summary>
        [CanBeNull]
        private IReadOnlyList<DeliveryPlatform> ToDeliveryPlatforms(IReadOnlyList<global::DradaDor.Api.V1.Dtos.DeliveryPlatform> source)
        {
            if (source == null || source.Count == 0)
                return new List<DeliveryPlatform>(0);

            var list = new List<DeliveryPlatform>(source.Count);

            foreach (var deliveryPlatform in source)
            {
                if (deliveryPlatform == null)
                    continue;

                list.Add(new DeliveryPlatform
                {
                    Name = deliveryPlatform.Name,
                    Url = deliveryPlatform.Url,
                    UrlLogo = deliveryPlatform.LogoUrl
                });
            }

            return list;
        }

        /// <summary>
        /// A reference that is null, whitespace or "0" counts as missing. It is replaced with the
        /// Base64 form of an MD5 hash over name, brand name, address, phone and product refs, one
        /// per line. The 16-byte hash always gives a 24-character string ending in "==". Identical
        /// content gives the same reference, so it stays stable between calls.
        /// </summary>
        private Affiliate HandleCaseEmptyRef(Affiliate affiliate)
        {
            if (!string.IsNullOrWhiteSpace(affiliate.Reference) && affiliate.Reference != "0")
                return affiliate;

            var sb = new StringBuilder();
            // AppendLine with a null value still adds a line break, so every field keeps its
            // position in the hashed text.
            sb.AppendLine(affiliate.Name);
            sb.AppendLine(affiliate.BrandName);
            AddAddressToHash(sb, affiliate);
            AddPhoneNumberToHash(sb, affiliate);
            AddProductToHash(sb, affiliate);

            var textToHash = sb.ToString();
            var bytes = Encoding.UTF8.GetBytes(textToHash);
            byte[] hashBytes;
            // Only the hash computation is serialised. Building the text happens outside the lock.
            lock (Algorithm)
            {
                hashBytes = Algorithm.ComputeHash(bytes);
            }
            affiliate.Reference = Convert.ToBase64String(hashBytes);

            return affiliate;
        }

        private void AddPhoneNumberToHash(StringBuilder sb, Affiliate affiliate)
        {
            if (string.IsNullOrWhiteSpace(affiliate.PhoneNumber))
                return;

            sb.AppendLine(affiliate.PhoneNumber);
        }

        private void AddAddressToHash(StringBuilder sb, Affiliate affiliate)
        {
            if (affiliate.Address == null)
                return;

            sb.AppendLine(affiliate.Address.City);
            sb.AppendLine(affiliate.Address.Street);
            sb.AppendLine(affiliate.Address.ZipCode);
            // The invariant culture keeps the decimal separator as "." on every machine. For
            // example, 48.5 always renders as "48.5" and never as "48,5", so the hash does not
            // change with locale.
            sb.AppendLine(affiliate.Address.Latitude.ToString(CultureInfo.InvariantCulture));
            sb.AppendLine(affiliate.Address.Longitude.ToString(CultureInfo.InvariantCulture));
        }

        private void AddProductToHash(StringBuilder sb, Affiliate affiliate)
        {
            // Products come from ToProductList, so their order follows the DTO and changes the
            // hash when it changes.
            if (affiliate.Products == null)
                return;

            foreach (var product in affiliate.Products)
            {
                if (product == null)
                    continue;

                sb.AppendLine(product.ProductRef);
            }
        }

        /// <summary>
        /// Each category reference in every product entry is resolved through GetCategory. The
        /// HashSet drops a repeat only when GetCategory returns the same instance from _categories,
        /// or when Category defines equality, because fallback categories are new objects on each
        /// call. The order of the result is not specified.
        /// </summary>
        private IReadOnlyList<Category> ToCategories(IReadOnlyList<ProductCategoriesDto> source)
        {
            var list = new HashSet<Category>();
            if (source != null)
            {
                foreach (var item in source)
                {
                    if (item.Categories == null)
                        continue;

                    foreach (var productDto in item.Categories)
                    {
                        list.Add(GetCategory(productDto));
                    }
                }
            }

            return new List<Category>(list);
        }

        /// <summary>
        /// This is a linear search by exact reference match, and the first match wins. When nothing
        /// matches, a new Category holding only the reference is returned.
        /// </summary>
        private Category GetCategory(string categoryRef)
        {
            if (_categories != null)
            {
                foreach (var item in _categories)
                {
                    if (item.Reference == categoryRef)
                    {
                        return item;
                    }
                }
            }

            return new Category { Reference = categoryRef };
        }

        private static Address ToAddressModel(AddressDto source)
        {
            if (source == null)
                return null;

            return new Address
            {
                Street = source.Street,
                County = source.County,
                StreetNumber = source.StreetNumber,
                City = source.City,
                ZipCode = source.ZipCode,
                Latitude = source.Latitude,
                Longitude = source.Longitude
            };
        }

        /// <summary>
        /// Null entries are skipped. Every other entry yields a product, either the shared instance
        /// from _products or a stub.
        /// </summary>
        private List<Product> ToProductList(IReadOnlyList<ProductCategoriesDto> source)
        {
            if (source == null || source.Count == 0)
                return new List<Product>(0);

            var list = new List<Product>(source.Count);

            foreach (var productDto in source)
            {
                if (productDto == null)
                    continue;

                list.Add(GetProduct(productDto.ProductReference));
            }

            return list;
        }

        /// <summary>
        /// The count is preserved. Unknown strings, including null, stay in the list as
        /// ServiceType.Unknown rather than being dropped.
        /// </summary>
        private IReadOnlyCollection<ServiceType> ToServices(IReadOnlyCollection<string> source)
        {
            if (source == null || source.Count == 0)
                return new List<ServiceType>(0);

            var list = new List<ServiceType>(source.Count);

            foreach (var productDto in source)
                list.Add(ToServiceType(productDto));

            return list;
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "Delivery" maps to Unknown. A null string falls
        /// to the default case.
        /// </summary>
        private ServiceType ToServiceType(string s)
        {
            ServiceType result;

            switch (s)
            {
                case "food_program":
                    result = ServiceType.FoodProgram;
                    break;
                case "delivery":
                    result = ServiceType.Delivery;
                    break;
                case "online_payment":
                    result = ServiceType.OnlinePayment;
                    break;
                case "pos":
                    result = ServiceType.Pos;
                    break;
                case "mobile_pos":
                    result = ServiceType.MobilePos;
                    break;
                case "take_away":
                    result = ServiceType.TakeAway;
                    break;
                case "bulk_order":
                    result = ServiceType.BulkOrder;
                    break;
                default:
                    result = ServiceType.Unknown;
                    break;
            }

            // Every Unknown result is reported, once per occurrence, with the raw string and the
            // enum name.
            if (result == ServiceType.Unknown)
                _eventTracker.UnknownData(s, nameof(ServiceType), null);

            return result;
        }

        /// <summary>
        /// Starts with a stub and swaps in the first _products entry whose ProductRef matches. The
        /// returned object may therefore be shared with the lookup list.
        /// </summary>
        private Product GetProduct(string productRef)
        {
            var product = new Product { ProductRef = productRef };

            if (_products != null)
            {
                foreach (var item in _products)
                {
                    if (item.ProductRef == productRef)
                    {
                        product = item;
                        break;
                    }
                }
            }

            return product;
        }

        private List<GalleryItem> ToGalleryItems(IReadOnlyList<GalleryItemDto> source)
        {
            if (source == null || source.Count == 0)
                return new List<GalleryItem>(0);

            var list = new List<GalleryItem>(source.Count);

            foreach (var galleryItemDto in source)
            {
                if (galleryItemDto == null)
                    continue;

                var galleryItem = new GalleryItem
                {
                    Type = GetGalleryItemType(galleryItemDto.Type),
                    Url = galleryItemDto.Url,
                };

                list.Add(galleryItem);

            }

            return list;
        }

        /// <summary>
        /// Only Image maps to Image. Every other value, including unlisted ones, maps to Video.
        /// </summary>
        private GalleryItemType GetGalleryItemType(GalleryItemDtoType type)
        {
            switch (type)
            {
                case GalleryItemDtoType.Image: return GalleryItemType.Image;
                case GalleryItemDtoType.Video: return GalleryItemType.Video;
                default: return GalleryItemType.Video;
            }
        }
    }
}
