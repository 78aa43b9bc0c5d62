/*
 * Describes an affiliate outlet: reference, address, products, categories, contact details,
 * delivery platforms, services and gallery, with distances to the user and to the camera. Two
 * affiliates are equal when their references match, so sets and dictionaries tell them apart by
 * reference alone.
 */
using DradaDor.Models.Enums;
using System.Collections.Generic;

namespace DradaDor.Models
{
    public class Affiliate
    {
        public string Reference { get; set; }

        public Address Address { get; set; }

        public IReadOnlyList<Product> Products { get; set; }

        public IReadOnlyList<Category> Categories { get; set; }

        public string Name { get; set; }

        public string Website { get; set; }

        public string PhoneNumber { get; set; }

        public IReadOnlyList<DeliveryPlatform> DeliveryPlatforms { get; set; }

        public string BrandName { get; set; }

        public double SubMetricDistance { get; set; }

        public Metric Metric { get; set; }

        /// <summary>
        /// Starts as Distance.Empty, which is zero kilometers.
        /// </summary>
        public Distance DistanceToUser { get; set; } = Distance.Empty;

        public Distance DistanceToCamera { get; set; } = Distance.Empty;

        public IReadOnlyCollection<ServiceType> Services { get; set; }

        public IReadOnlyList<GalleryItem> GalleryItems { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is Affiliate bobj)
                return bobj.Reference == Reference;

            return false;
        }

        public override int GetHashCode()
        {
            // A null reference hashes like the empty string, which keeps the hash consistent with
            // Equals, where two null references compare equal.
            return Reference?.GetHashCode() ?? string.Empty.GetHashCode();
        }
    }
}
