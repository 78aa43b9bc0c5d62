/*
 * Builds the validator object that a configuration entry describes, picking the concrete class
 * from the entry's Key. Most validators receive the whole configuration and read their own
 * settings from it. EmailFormat, MustNotContainUsername, MustNotContainFirstOrLastName,
 * StartsWithLetter and Unknown are built without it. An explicit Unknown key yields an
 * UnknownValidator, while a Key that has no case throws.
 */
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using System;

namespace DradaDor.Core.Helpers
{
    public static class ValidatorConfigurationExtensions
    {
        /// <summary>
        /// Creates a new instance on every call. validatorConfiguration must be non-null because
        /// its Key is read unconditionally.
        /// </summary>
        public static IValidator ToValidator(this ValidatorConfiguration validatorConfiguration)
        {
            switch (validatorConfiguration.Key)
            {
                case ValidatorType.EmailFormat:
                    return new EmailFormatValidator();
                case ValidatorType.LowerCharMinCount:
                    return new LowerCharMinCountValidator(validatorConfiguration);
                case ValidatorType.NumericCharMinCount:
                    return new NumericCharMinCountValidator(validatorConfiguration);
                // StringMaxLength maps to the general StringLengthValidator; the minimum length
                // has its own MinimumStringLengthValidator further down.
                case ValidatorType.StringMaxLength:
                    return new StringLengthValidator(validatorConfiguration);
                case ValidatorType.StringsEquality:
                    return new StringsEqualityValidator(validatorConfiguration);
                case ValidatorType.UpperCharMinCount:
                    return new UpperCharMinCountValidator(validatorConfiguration);
                case ValidatorType.StartsWith:
                    return new StartsWithValidator(validatorConfiguration);
                case ValidatorType.OnlyDigitsFixedLength:
                    return new OnlyDigitsFixedLengthValidator(validatorConfiguration);
                case ValidatorType.OnlyAlphaNumericChars:
                    return new OnlyAlphaNumericCharsValidator(validatorConfiguration);
                case ValidatorType.DateInterval:
                    return new DateIntervalValidator(validatorConfiguration);
                case ValidatorType.OnlyDigits:
                    return new OnlyDigitsValidator(validatorConfiguration);
                case ValidatorType.SpecialCharacter:
                    return new SpecialCharacterValidator(validatorConfiguration);
                case ValidatorType.MustNotContainUsername:
                    return new MustNotContainUsernameValidator();
                case ValidatorType.MustNotContainFirstOrLastName:
                    return new MustNotContainFirstNameOrLastNameValidator();
                case ValidatorType.MinimumAge:
                    return new MinimumAgeValidator(validatorConfiguration);
                case ValidatorType.MaximumAge:
                    return new MaximumAgeValidator(validatorConfiguration);
                case ValidatorType.OnlyLettersAndSpecialCharacters:
                    return new OnlyLettersAndSpecialCharactersValidator(validatorConfiguration);
                case ValidatorType.StartsWithLetter:
                    return new StartsWithLetterValidator();
                case ValidatorType.NotStartsWith:
                    return new NotStartsWithValidator(validatorConfiguration);
                case ValidatorType.MustNotContain:
                    return new MustNotContainValidator(validatorConfiguration);
                case ValidatorType.Combined:
                    return new CombinedValidator(validatorConfiguration);
                case ValidatorType.MinimumStringLength:
                    return new MinimumStringLengthValidator(validatorConfiguration);
                case ValidatorType.ApplicableToCountry:
                    return new ApplicableToCountryValidator(validatorConfiguration);
                // Because Unknown has its own case, only Key values with no case at all reach the
                // default branch.
                case ValidatorType.Unknown:
                    return new UnknownValidator();
                default:
                    // The single-string constructor of ArgumentOutOfRangeException treats its
                    // argument as the parameter name, so the Key's text ends up in ParamName.
                    throw new ArgumentOutOfRangeException($"{validatorConfiguration.Key}");
            }
        }
    }
}
