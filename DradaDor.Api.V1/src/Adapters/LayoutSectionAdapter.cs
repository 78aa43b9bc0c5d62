/*
 * Turns a LayoutSectionDto into a LayoutSection. It copies the reference and translates the type
 * string into LayoutSectionType, reporting any unrecognized string through the event tracker
 * supplied at construction.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models.Enums.Banners;
using DradaDor.Models.Layout;

namespace DradaDor.Api.V1.Adapters
{
    public class LayoutSectionAdapter : AdapterGetBase<LayoutSectionDto, LayoutSection>
    {
        private readonly IEventTracker _eventTracker;

        public LayoutSectionAdapter(IEventTracker eventTracker)
        {
            _eventTracker = eventTracker;
        }

        public override LayoutSection Adapt(LayoutSectionDto dto)
        {
            if (dto == null)
            {
                return null;
            }

            return new LayoutSection
            {
                Reference = dto.Reference,
                Type = ToLayoutSectionType(dto.Type)
            };
        }

        /// <summary>
        /// The match is exact and case-sensitive, so "Outlets" gives Unknown. An Unknown result is
        /// reported, with a null type sent as an empty string. The ?. operator skips reporting when
        /// no tracker was given.
        /// </summary>
        private LayoutSectionType ToLayoutSectionType(string type)
        {
            var result = type switch
            {
                "communications" => LayoutSectionType.Communications,
                "banner_carrousel" => LayoutSectionType.Banners,
                "outlets" => LayoutSectionType.Outlets,
                "partners" => LayoutSectionType.Partners,
                _ => LayoutSectionType.Unknown
            };

            if (result == LayoutSectionType.Unknown)
                _eventTracker?.UnknownData(type ?? string.Empty, nameof(LayoutSectionType));

            return result;
        }
    }
}
