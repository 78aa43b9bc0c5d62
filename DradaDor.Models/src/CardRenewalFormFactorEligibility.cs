/*
 * Whether renewal in virtual or in plastic form is allowed; either may be unset.
 */
namespace DradaDor.Models
{
    public class CardRenewalFormFactorEligibility
    {
        public bool? Virtual { get; set; }

        public bool? Plastic { get; set; }
    }
}
