using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Models
{
    /// <summary>
    /// A service outlets can offer (delivery, payment...), listed with the categories used to
    /// filter outlets, so it is a Category with its label and service type.
    /// </summary>
    public class OutletServiceData : Category
    {
        public string Label { get; set; }

        public AffiliateServiceType ServiceType { get; set; }

        public bool IsSelected { get; set; }
    }
}
