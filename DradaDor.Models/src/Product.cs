using System.Collections.Generic;
using DradaDor.Models.Enums;

namespace DradaDor.Models
{
    /// <summary>
    /// A card product. OutletSearchPlatform "embedded" means its outlets are shown on the map.
    /// </summary>
    public class Product
    {
        public string ProductRef { get; set; }

        public string Description { get; set; }

        public string SolutionCode { get; set; }

        public string Brand { get; set; }

        public string BrandExtension { get; set; }

        public string NotificationPlatform { get; set; }

        public string OutletSearchPlatform { get; set; }

        public List<string> ContactLessPayments { get; set; }

        public MerchantsRelationshipType MerchantsRelationship { get; set; }
    }
}
