/*
 * Converts the profile edition configuration DTO into its model field by field, with overloaded
 * ToModel methods chosen by the DTO type of each property. Each configurable field reduces to a
 * list of behaviors parsed from strings, while the address and identity document groups nest
 * further fields. Behavior names that fail to parse are reported to the injected event tracker and
 * replaced by the enum's default value instead of throwing, so an unexpected name never aborts the
 * conversion.
 */
using System;
using System.Collections.Generic;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class UserProfileEditionConfigurationAdapter : AdapterGetBase<UserProfileEditionConfigurationDto, UserProfileEditionConfiguration>
    {
        /// <summary>
        /// Used only to report behavior names that fail to parse.
        /// </summary>
        private readonly IEventTracker _eventTracker;

        public UserProfileEditionConfigurationAdapter(IEventTracker eventTracker) 
        {
            _eventTracker = eventTracker;
        }
        
        public override UserProfileEditionConfiguration Adapt(UserProfileEditionConfigurationDto dto)
        {
            if (dto == null)
                return null;

            return new UserProfileEditionConfiguration()
            {
                BirthDate = ToModel(dto.BirthDate),
                Greetings = ToModel(dto.Greetings),
                FirstName = ToModel(dto.FirstName),
                LastName = ToModel(dto.LastName),
                Email = ToModel(dto.Email),
                PhoneNumber = ToModel(dto.PhoneNumber),
                IdentityDocument = ToModel(dto.IdentityDocument),
                HomeAddress = ToModel(dto.HomeAddress),
                WorkAddress = ToModel(dto.WorkAddress),
            };
        }

        /// <summary>
        /// A null address group gives null, unlike a single field, which is always materialized.
        /// </summary>
        private UserProfileAddressConfiguration ToModel(UserProfileAddressConfigurationDto dto)
        {
            if (dto == null)
                return null;

            return new UserProfileAddressConfiguration()
            {
                StreetNumber = ToModel(dto.StreetNumber),
                StreetName = ToModel(dto.StreetName),
                CityName = ToModel(dto.CityName),
                ZipCode = ToModel(dto.ZipCode),
                CityCode = ToModel(dto.CityCode),
                CountyCode = ToModel(dto.CountyCode),
                CountyName = ToModel(dto.CountyName),
                CountryName = ToModel(dto.CountryName),
            };
        }

        private UserProfileIdentityDocumentConfiguration ToModel(UserProfileIdentityDocumentConfigurationDto dto)
        {
            if (dto == null)
                return null;

            return new UserProfileIdentityDocumentConfiguration()
            {
                BirthDate = ToModel(dto.BirthDate),
                BirthPlace = ToModel(dto.BirthPlace),
                AdditionalBirthPlace = ToModel(dto.AdditionalBirthPlace),
                AdditionalId = ToModel(dto.AdditionalId),
                Address = ToModel(dto.Address),
                ExpirationDate = ToModel(dto.ExpirationDate),
                IdSeries = ToModel(dto.IdSeries),
                NationalIdNumber = ToModel(dto.NationalIdNumber),
            };
        }

        /// <summary>
        /// Enum.TryParse here is case-sensitive and also accepts numeric strings. A null or
        /// unmatched name is reported with the enum name as context and yields the zero value.
        /// </summary>
        private UserProfileEditionFieldBehavior ToBehavior(string dto)
        {
            if (Enum.TryParse(dto, out UserProfileEditionFieldBehavior value))
            {
                return value;
            }
            
            _eventTracker.UnknownData(dto, "UserProfileEditionFieldBehavior");
            return default;
        }

        /// <summary>
        /// Keeps input order and length, with one entry per name, and a null or empty collection
        /// gives an empty list. For example, two names where the second is unknown give two
        /// behaviors, the second being the default.
        /// </summary>
        private List<UserProfileEditionFieldBehavior> ToBehaviors(IReadOnlyCollection<string>? dto)
        {
            if (dto == null || dto.Count == 0)
            {
                return new List<UserProfileEditionFieldBehavior>(0);
            }

            var list = new List<UserProfileEditionFieldBehavior>(dto.Count);
            
            foreach (var behaviorName in dto)
            {
                list.Add(ToBehavior(behaviorName));
            }

            return list;
        }

        /// <summary>
        /// Never returns null: a null field DTO still yields a field whose Behaviors list is empty.
        /// </summary>
        private UserProfileEditionConfigurationField ToModel(UserProfileConfigurationFieldDto? dto)
        {
            var model = new UserProfileEditionConfigurationField()
            {
                Behaviors = ToBehaviors(dto?.Behaviors),
            };

            return model;
        }
    }
}
