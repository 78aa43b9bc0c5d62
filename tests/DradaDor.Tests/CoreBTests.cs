using System;
using System.Collections.Generic;
using DradaDor.Base.Services.Countries;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using Xunit;

namespace DradaDor.Tests
{
    public class CoreBTests
    {
        private static IValidator Rule(ValidatorType key, uint? min = null, uint? max = null, string text = null,
            List<ValidatorConfiguration> preconditions = null, IList<ValidatorConfiguration> validators = null)
        {
            return new ValidatorConfiguration
            {
                Key = key, Min = min, Max = max, Text = text, Preconditions = preconditions, Validators = validators
            }.ToValidator();
        }

        [Fact]
        public void ConfiguredValidatorsApplyTheirRules()
        {
            var length = Rule(ValidatorType.StringMaxLength, 2, 4);
            Assert.True(length.CheckRule("  abc "));
            Assert.False(length.CheckRule("abcde"));
            Assert.False(length.CheckRule(null));

            // A rule whose precondition (the country) is not met does not apply.
            var idNumber = Rule(ValidatorType.OnlyDigitsFixedLength, 3, 3,
                preconditions: new List<ValidatorConfiguration> { new ValidatorConfiguration { Key = ValidatorType.ApplicableToCountry, Text = "Spain" } });
            Assert.True(idNumber.CheckRule(new ParameterWithPreconditions { Parameter = "123", PreconditionsParameter = Country.Spain }));
            Assert.False(idNumber.CheckRule(new ParameterWithPreconditions { Parameter = "12a", PreconditionsParameter = Country.Spain }));
            Assert.True(idNumber.CheckRule(new ParameterWithPreconditions { Parameter = "12a", PreconditionsParameter = Country.France }));

            // A combined rule passes when one of its rules does.
            var combined = (CombinedValidator)Rule(ValidatorType.Combined, validators: new List<ValidatorConfiguration>
            {
                new ValidatorConfiguration { Key = ValidatorType.SpecialCharacter, Min = 1 },
                new ValidatorConfiguration { Key = ValidatorType.NumericCharMinCount, Min = 2 },
            });
            Assert.True(combined.CheckRule("abc!"));
            Assert.True(combined.CheckRule("abc12"));
            Assert.False(combined.CheckRule("abc1"));
            Assert.NotEmpty(combined.GetErrorMessage());

            var email = Rule(ValidatorType.EmailFormat);
            Assert.True(email.CheckRule("jane.doe@example.com"));
            Assert.False(email.CheckRule("jane.doe@example"));

            var adult = Rule(ValidatorType.MinimumAge, 18);
            Assert.True(adult.CheckRule(DateTime.Today.AddYears(-18)));
            Assert.False(adult.CheckRule(DateTime.Today.AddYears(-18).AddDays(1)));

            Assert.True(new StringsEqualityValidator(true).CheckRule(new StringsEqualityValidator.Parameter("Pass1", "pass1")));
            Assert.False(new StringsEqualityValidator().CheckRule(new StringsEqualityValidator.Parameter("Pass1", "pass1")));
            Assert.Throws<ArgumentOutOfRangeException>(() => Rule(ValidatorType.None));
        }
    }
}
