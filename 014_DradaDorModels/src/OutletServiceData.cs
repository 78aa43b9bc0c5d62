using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Models
{
    public class OutletServiceData
    {
        public string Reference { get; set; }

        public string Label { get; set; }

        public AffiliateServiceType ServiceType { get; set; }
    }
}
