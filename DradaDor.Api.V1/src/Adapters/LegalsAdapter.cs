/*
 * Copies a LegalsDto into a Legals model, converting the terms-and-conditions and privacy-policy
 * entries through ToLegalInfo.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class LegalsAdapter : AdapterGetBase<LegalsDto, Legals>
    {
        public override Legals Adapt(LegalsDto dto)
        {
            if (dto == null)
            {
                return null;
            }

            return new Legals
            {
                DisplayText = dto.DisplayText,
                TermsAndConditions = ToLegalInfo(dto.TermsAndConditions),
                PrivacyPolicy = ToLegalInfo(dto.PrivacyPolicy)
            };
        }

        /// <summary>
        /// Each missing entry becomes null on its own, so one legal document can be present without
        /// the other.
        /// </summary>
        private LegalInfo ToLegalInfo(LegalInfoDto legalInfoDto)
        {
            return legalInfoDto is null
                ? null
                : new LegalInfo()
                {
                    Url = legalInfoDto.Url,
                    Version = legalInfoDto.Version
                };
        }
    }
}
