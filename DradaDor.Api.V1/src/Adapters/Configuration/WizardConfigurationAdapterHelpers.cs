/*
 * Maps the account-creation wizard DTO into WizardConfiguration, descending from the wizard to its
 * native part, then to each step with its parameters and modules. Step and module validators are
 * passed to ValidatorConfigurationAdapterHelpers, so both share its null handling and key
 * fallback. Null sections stay null, and null or empty list inputs become empty collections. Null
 * entries in step and module lists are skipped. Enum strings are parsed ignoring case, with a
 * fixed fallback member.
 */
using DradaDor.Api.V1.Dtos.Configuration;
using DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Adapters.Configuration
{
    public static class WizardConfigurationAdapterHelpers
    {
        public static WizardConfiguration ToWizardConfiguration(WizardConfigurationDto dto)
        {
            if (dto == null)
                return null;

            var wizardConfiguration = new WizardConfiguration()
            {
                Native = ToWizardNativeConfiguration(dto.Native),
                Type = Enum.TryParse<WizardType>(dto.Type, true, out var wizardType) ? wizardType : WizardType.Web,
                Web = dto.Web,
                IsSearchAddressAutocompleteOn = dto.IsSearchAddressAutocompleteOn,
                IsCountryPickList = dto.IsCountryPickList,
                DateFormat = dto.DateFormat
            };

            return wizardConfiguration;
        }

        /// <summary>
        /// A null native section yields a null Native property, not an empty one with no steps.
        /// </summary>
        private static WizardNativeConfiguration ToWizardNativeConfiguration(WizardNativeConfigurationDto dto)
        {
            if (dto == null)
                return null;

            var wizardNativeConfiguration = new WizardNativeConfiguration()
            {
                ApiStepKey = dto.ApiStepKey,
                Steps = ToWizardStepConfigurations(dto.Steps),
                ProgressBarVisibility = dto.ProgressBarVisibility
            };

            return wizardNativeConfiguration;
        }

        /// <summary>
        /// Keeps the order of the source steps and skips null ones, so [A, null, B] yields [A, B].
        /// </summary>
        private static List<WizardStepConfiguration> ToWizardStepConfigurations(IList<WizardStepConfigurationDto> dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<WizardStepConfiguration>(0);

            var list = new List<WizardStepConfiguration>();

            foreach (var value in dtos)
            {
                var wizardStepConfiguration = ToWizardStepConfiguration(value);
                if (wizardStepConfiguration != null)
                {
                    list.Add(wizardStepConfiguration);
                }
            }

            return list;
        }

        private static WizardStepConfiguration ToWizardStepConfiguration(WizardStepConfigurationDto dto)
        {
            if (dto == null)
                return null;

            var wizardStepConfiguration = new WizardStepConfiguration()
            {
                IsBackNotAllowed = dto.IsBackNotAllowed,
                IsSensitiveData = dto.IsSensitiveData,
                Key = dto.Key,
                ModalKey = dto.ModalKey,
                Parameters = ToWizardStepParametersConfiguration(dto.Parameters),
                Url = dto.Url,
                Validators = ValidatorConfigurationAdapterHelpers.ToValidatorConfigurations(dto.Validators),
                StepModules = ToStepModules(dto.StepModules),
                NavigateBackKey = dto.NavigateBackKey,
            };

            return wizardStepConfiguration;
        }

        /// <summary>
        /// Null or empty input returns a List, but non-empty input returns an array behind the
        /// IList type. Arrays are fixed size, so calling Add or Remove on that result throws
        /// NotSupportedException.
        /// </summary>
        private static IList<StepModule> ToStepModules(IList<StepModuleDto> dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<StepModule>();

            var list = new List<StepModule>();

            foreach (var value in dtos)
            {
                var stepModule = ToStepModule(value);
                if (stepModule is null)
                    continue;

                list.Add(stepModule);
            }

            return list.ToArray();
        }

        private static StepModule ToStepModule(StepModuleDto dto)
        {
            if (dto == null)
                return null;

            var stepModule = new StepModule()
            {
                Key = dto.Key,
                Validators = ValidatorConfigurationAdapterHelpers.ToValidatorConfigurations(dto.Validators)
            };

            return stepModule;
        }

        private static WizardStepParametersConfiguration ToWizardStepParametersConfiguration(WizardStepParametersConfigurationDto dto)
        {
            // Returns null for a null DTO, so a step without parameters keeps a null Parameters
            // property.
            if (dto == null)
                return null;

            var wizardStepParametersConfiguration = new WizardStepParametersConfiguration()
            {
                CardNumberPartialLength = dto.CardNumberPartialLength,
                CardNumberPosition = dto.CardNumberPosition,
                CardNumberTotalLength = dto.CardNumberTotalLength,
                CardNumberType = Enum.TryParse<CardNumberType>(dto.CardNumberType, true, out var cardNumberType) ? cardNumberType : CardNumberType.Numeric,
                IsEditable = dto.IsEditable,
                PrefixNotRequired = dto.PrefixNotRequired,
                StreetNumberMaxLength = dto.StreetNumberMaxLength,
                CityNameMaxLength = dto.CityNameMaxLength,
                CountyNameMaxLength = dto.CountyNameMaxLength,
                ZipCodeMaxLength = dto.ZipCodeMaxLength,
                PrefixDelimiter = dto.PrefixDelimiter,
            };

            return wizardStepParametersConfiguration;
        }
    }
}
