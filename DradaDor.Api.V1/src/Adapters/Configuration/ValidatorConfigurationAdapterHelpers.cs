/*
 * Converts validator DTO trees into ValidatorConfiguration models, recursing through each
 * validator's Preconditions and Validators lists so nesting of any depth is kept. At every level,
 * null lists become empty lists and null entries are dropped. A key that does not parse falls back
 * to ValidatorType.Max.
 */
using DradaDor.Api.V1.Dtos.Configuration;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Adapters.Configuration
{
    public static class ValidatorConfigurationAdapterHelpers
    {
        public static List<ValidatorConfiguration> ToValidatorConfigurations(IList<ValidatorConfigurationDto> dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<ValidatorConfiguration>(0);

            var list = new List<ValidatorConfiguration>();

            foreach (var value in dtos)
            {
                var validator = ToValidatorConfiguration(value);
                if (validator != null)
                {
                    list.Add(validator);
                }
            }

            return list;
        }

        private static ValidatorConfiguration ToValidatorConfiguration(ValidatorConfigurationDto dto)
        {
            if (dto == null)
                return null;

            var validator = new ValidatorConfiguration()
            {
                IgnoreCase = dto.IgnoreCase,
                Key = Enum.TryParse(dto.Key, true, out ValidatorType key) ? key : ValidatorType.Max,
                Max = dto.Max,
                Min = dto.Min,
                Text = dto.Text,
                Preconditions = ToListOfValidatorConfiguration(dto.Preconditions),
                Validators = ToListOfValidatorConfiguration(dto.Validators)
            };

            return validator;
        }

        /// <summary>
        /// Applies the same filtering as the public entry point to the nested lists. Each nested
        /// DTO calls back into ToValidatorConfiguration, one level deeper per nesting.
        /// </summary>
        private static List<ValidatorConfiguration> ToListOfValidatorConfiguration(IList<ValidatorConfigurationDto> dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<ValidatorConfiguration>(0);

            var list = new List<ValidatorConfiguration>();

            foreach (var value in dtos)
            {
                var validator = ToValidatorConfiguration(value);
                if (validator != null)
                {
                    list.Add(validator);
                }
            }

            return list;
        }
    }
}
