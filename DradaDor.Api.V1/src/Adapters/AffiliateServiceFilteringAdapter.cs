/*
 * Maps an outlet service DTO to OutletServiceData, keeping only the "delivery" and "payment"
 * families. Any other family makes Adapt return null, so callers get null both for a null DTO and
 * for an unsupported family.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Api.V1.Adapters
{
    public class AffiliateServiceFilteringAdapter : AdapterGetBase<OutletServiceDto, OutletServiceData>
    {
        public override OutletServiceData Adapt(OutletServiceDto dto)
        {
            if (dto == null)
                return null;

            var affiliateServiceType = ToAffiliateServiceType(dto.Family);
            // A null here means the family was not recognised, and the service is dropped rather
            // than mapped to a default type.
            if (affiliateServiceType == null)
                return null;

            return new OutletServiceData
            {
                Reference = dto.Reference,
                ServiceType = affiliateServiceType.Value,
                Label = dto.Label,
            };
        }

        /// <summary>
        /// Matching is exact and case-sensitive. A null family falls to the discard arm and yields
        /// null.
        /// </summary>
        private AffiliateServiceType? ToAffiliateServiceType(string family)
        {
            return family switch
            {
                "delivery" => AffiliateServiceType.Delivery,
                "payment" => AffiliateServiceType.Payment,
                _ => null,
            };
        }
    }
}
