/*
 * Converts a UserProfile model into an EditUserProfileDto, copying only the fields that hold a
 * value so that a profile with nothing set becomes null instead of an empty object. Adapt copies
 * the top-level scalar fields itself. It hands the national id to ToIdentityDocument and each
 * address to ToAddress, and both helpers also return null when they copied nothing. The final
 * return keeps the DTO only if a scalar was set or any nested part came back non-null.
 */
using System;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class EditUserProfileAdapter : AdapterGetBase<UserProfile, EditUserProfileDto>
    {
        public override EditUserProfileDto Adapt(UserProfile model)
        {
            // A null profile maps to null, the same result as a profile with no content.
            if (model == null)
            {
                return null;
            }

            // Tracks only the scalar fields copied below; the nested identity document and
            // addresses are checked separately in the final return.
            var hasContent = false;
            var editUserProfileDto = new EditUserProfileDto();

            // DateTime is a value type and cannot be null, so DateTime.MinValue (the default
            // value) stands for "no birth date". Such a value is neither copied nor counted as
            // content.
            if (model.BirthDate != DateTime.MinValue)
            {
                hasContent = true;
                editUserProfileDto.BirthDate = model.BirthDate;
            }
            // These checks test only for null, so an empty string still counts as content and is
            // copied.
            if (model.Greetings is not null)
            {
                hasContent = true;
                editUserProfileDto.Greetings = model.Greetings;
            }
            if (model.FirstName is not null)
            {
                hasContent = true;
                editUserProfileDto.FirstName = model.FirstName;
            }
            if (model.LastName is not null)
            {
                hasContent = true;
                editUserProfileDto.LastName = model.LastName;
            }
            if (model.Email is not null)
            {
                hasContent = true;
                editUserProfileDto.Email = model.Email;
            }
            if (model.PhoneNumber is not null)
            {
                hasContent = true;
                editUserProfileDto.PhoneNumber = model.PhoneNumber;
            }
            // The nested parts are assigned unconditionally and may be null; their nullness feeds
            // the content check in the return below.
            editUserProfileDto.IdentityDocument = ToIdentityDocument(model);
            editUserProfileDto.HomeAddress = ToAddress(model.HomeAddress);
            editUserProfileDto.WorkAddress = ToAddress(model.WorkAddress);

            // Example: a profile whose only value is a home address with CityName set returns a
            // DTO holding just that address. A profile with every field null and a MinValue birth
            // date returns null.
            return hasContent || editUserProfileDto.IdentityDocument != null || editUserProfileDto.HomeAddress != null || editUserProfileDto.WorkAddress != null ? editUserProfileDto : null;
        }

        /// <summary>
        /// Same pattern as Adapt: a null address, or one whose seven fields are all null, maps to
        /// null rather than an empty address DTO.
        /// </summary>
        private static UserProfileAddressDto ToAddress(UserProfileAddress model)
        {
            if (model == null)
            {
                return null;
            }

            var hasContent = false;
            var profileAddressDto = new UserProfileAddressDto();

            if (model.CityName is not null)
            {
                hasContent = true;
                profileAddressDto.CityName = model.CityName;
            }
            if (model.CountyCode is not null)
            {
                hasContent = true;
                profileAddressDto.CountyCode = model.CountyCode;
            }
            if (model.CountyName is not null)
            {
                hasContent = true;
                profileAddressDto.CountyName = model.CountyName;
            }
            if (model.StreetName is not null)
            {
                hasContent = true;
                profileAddressDto.StreetName = model.StreetName;
            }
            if (model.StreetNumber is not null)
            {
                hasContent = true;
                profileAddressDto.StreetNumber = model.StreetNumber;
            }
            if (model.ZipCode is not null)
            {
                hasContent = true;
                profileAddressDto.ZipCode = model.ZipCode;
            }
            // The model's Country is written to the DTO's CountryName.
            if (model.Country is not null)
            {
                hasContent = true;
                profileAddressDto.CountryName = model.Country;
            }

            return hasContent ? profileAddressDto : null;
        }

        /// <summary>
        /// Reads NationalIdNumber directly from the profile, not from a nested object, and wraps it
        /// in its own DTO. It returns null when that number is null.
        /// </summary>
        private static IdentityDocumentDto ToIdentityDocument(UserProfile model)
        {
            if (model == null)
            {
                return null;
            }

            var hasContent = false;
            var identityDocumentDto = new IdentityDocumentDto();

            if (model.NationalIdNumber is not null)
            {
                hasContent = true;
                identityDocumentDto.NationalIdNumber = model.NationalIdNumber;
            }

            return hasContent ? identityDocumentDto : null;
        }
    }
}
