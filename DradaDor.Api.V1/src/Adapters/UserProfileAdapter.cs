/*
 * Builds a user profile model from the profile DTO, taking most personal fields from the optional
 * PersonalInfo block, so a missing block leaves those fields null rather than failing. Batch
 * notification settings go to NotificationAdapter, and both addresses go to ToAddress.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class UserProfileAdapter : AdapterGetBase<UserProfileDto, UserProfile>
    {
        public override UserProfile Adapt(UserProfileDto dto)
        {
            if (dto == null)
                return null;

            var notificationAdapter = new NotificationAdapter();
            var userProfile = new UserProfile();
            
            // With no PersonalInfo or no birth date, the model receives the type's default value
            // instead of null.
            userProfile.BirthDate = dto.PersonalInfo?.BirthDate ?? default;
            userProfile.BatchNotification = notificationAdapter.Adapt(dto.BatchNotification);
            userProfile.Email = dto.Email;
            userProfile.FirstName = dto.PersonalInfo?.FirstName;
            userProfile.Greetings = dto.PersonalInfo?.Greetings;
            userProfile.HomeAddress = ToAddress(dto.PersonalInfo?.HomeAddress);
            userProfile.WorkAddress = ToAddress(dto.PersonalInfo?.WorkAddress);
            userProfile.NationalIdNumber = dto.PersonalInfo?.IdentityDocument?.NationalIdNumber;
            userProfile.LastName = dto.PersonalInfo?.LastName;
            // The number in PersonalInfo wins. The top-level PhoneNumber is used only when that
            // value is null, for example when PersonalInfo is absent.
            userProfile.PhoneNumber = dto.PersonalInfo?.PhoneNumber ?? dto.PhoneNumber;
            userProfile.PhoneNumberNeedsVerification = dto.PhoneNumberNeedsVerification;
            userProfile.EmailNeedsVerification = dto.EmailNeedsVerification;
            userProfile.InternalTechnicalId = dto.InternalTechnicalId;

            return userProfile;
        }

        /// <summary>
        /// The DTO's CountryName lands in Country; a null address gives null.
        /// </summary>
        private static global::DradaDor.Models.UserProfileAddress ToAddress(UserProfileAddressDto dto)
        {
            if (dto == null)
                return null;

            return new DradaDor.Models.UserProfileAddress()
            {
                CityName = dto.CityName,
                CountyName = dto.CountyName,
                StreetName = dto.StreetName,
                StreetNumber = dto.StreetNumber,
                ZipCode = dto.ZipCode,
                Country = dto.CountryName,
            };
        }
    }
}
