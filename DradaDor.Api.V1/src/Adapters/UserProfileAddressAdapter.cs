/*
 * Builds a profile address from a city details DTO by scanning its address components and routing
 * each one's names by the type tags it carries. A null DTO or null component list gives null,
 * while an empty list gives an address with every field unset.
 */
using System.Linq;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class UserProfileAddressAdapter : AdapterGetBase<CityDetailsDto, UserProfileAddress>
    {
        public override UserProfileAddress? Adapt(CityDetailsDto dto)
        {
            if (dto == null)
            {
                return null;
            }
            
            if (dto.AddressComponents == null)
                return null;

            var userProfileAddress = new UserProfileAddress();

            // The tag checks are independent, so one component tagged both "locality" and
            // "postal_code" fills both fields. When several components share a tag, the last one
            // wins.
            foreach (var dtoAddressComponent in dto.AddressComponents)
            {
                // Null components and components without types are skipped rather than failing the
                // whole address.
                if (dtoAddressComponent?.Types == null)
                {
                    continue;
                }

                if (dtoAddressComponent.Types.Contains("locality"))
                {
                    userProfileAddress.CityName = dtoAddressComponent.LongName;
                }

                // This is the only tag that fills two fields: the long name becomes the county
                // name and the short name the county code.
                if (dtoAddressComponent.Types.Contains("administrative_area_level_1"))
                {
                    userProfileAddress.CountyName = dtoAddressComponent.LongName;
                    userProfileAddress.CountyCode = dtoAddressComponent.ShortName;
                }
                if (dtoAddressComponent.Types.Contains("country"))
                {
                    userProfileAddress.Country = dtoAddressComponent.ShortName;
                }
                if (dtoAddressComponent.Types.Contains("postal_code"))
                {
                    userProfileAddress.ZipCode = dtoAddressComponent.LongName;
                }
                if (dtoAddressComponent.Types.Contains("route"))
                {
                    userProfileAddress.StreetName = dtoAddressComponent.LongName;
                }
                if (dtoAddressComponent.Types.Contains("street_number"))
                {
                    userProfileAddress.StreetNumber = dtoAddressComponent.LongName;
                }
            }

            return userProfileAddress;
        }
    }
}
