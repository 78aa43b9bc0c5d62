using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Models
{
    /// <summary>
    /// A service an outlet can offer, used to filter outlets.
    /// </summary>
    public class OutletServiceData
    {
        public string Reference { get; set; }
        public AffiliateServiceType ServiceType { get; set; }
        public string Label { get; set; }
    }
}
