/*
 * Validates a phone number against rules from profile configuration and collects localized error
 * messages. SetValidators turns the constraint configurations into validators and hands them to
 * ExtractValidators, which keeps the supported kinds and records the values the messages need.
 * ResetData marks the number valid and clears the message. CheckDataValidity then runs each kept
 * validator, and IsPhoneNumberValid and GetInvalidMessage read the accumulated outcome. State
 * persists between calls, so ResetData belongs before each check.
 */
using System;
using System.Collections.Generic;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Services.Contact
{
    using System.Linq;

    public class PhoneNumberValidatorsService : IPhoneNumberValidatorsService
    {
        /// <summary>
        /// Null until ExtractValidators receives a non-null sequence; while it is null,
        /// CheckDataValidity does nothing.
        /// </summary>
        private IList<IValidator>? _validators;

        /// <summary>
        /// Starts false and only ResetData sets it true. Checks can only clear it, so without a
        /// prior ResetData the number always reads as invalid.
        /// </summary>
        private bool _isPhoneNumberValid;
        private string? _invalidMessage;

        /// <summary>
        /// Text from the last validator of each kind, substituted into the matching message. A
        /// second validator of the same kind overwrites the earlier value.
        /// </summary>
        private string _onlyDigitsFixedLength = string.Empty;
        private string _startsWith = string.Empty;
        private string _notStartsWith = string.Empty;

        public bool IsPhoneNumberValid()
            => _isPhoneNumberValid;

        /// <summary>
        /// Returns null if neither ExtractValidators nor ResetData has run yet.
        /// </summary>
        public string GetInvalidMessage()
            => _invalidMessage!;

        public void SetValidators(EditMyProfileConstraints? constraints)
        {
            // A null constraints object leaves the current validators untouched. A null Validators
            // list instead becomes an empty list, which replaces them with none.
            if (constraints == null)
            {
                return;
            }

            // Configurations whose ToValidator returns null are dropped here.
            var validators = constraints.Validators?.Select(validatorConfiguration => validatorConfiguration.ToValidator())
                                        .Where(v => v != null)
                                        .Select(v => v!)
                                        .ToList()
                             ?? new List<IValidator>();

            ExtractValidators(validators);
        }

        public void ExtractValidators(IEnumerable<IValidator?>? validators)
        {
            if (validators == null)
            {
                return;
            }

            // Replaces the previous validator list and clears the message but leaves the valid
            // flag as it is.
            _validators = new List<IValidator>();
            _invalidMessage = "";

            foreach (var validator in validators)
            {
                // Null entries and validators of any other type are skipped, since the switch has
                // no default case.
                switch (validator)
                {
                    case OnlyDigitsFixedLengthValidator onlyDigitsFixedLengthValidator:
                        _onlyDigitsFixedLength = onlyDigitsFixedLengthValidator.Length.ToString();
                        _validators.Add(onlyDigitsFixedLengthValidator);
                        continue;

                    case StartsWithValidator startsWithValidator:
                        _startsWith = startsWithValidator.Text;
                        _validators.Add(startsWithValidator);
                        continue;

                    case NotStartsWithValidator notStartsWithValidator:
                        _notStartsWith = notStartsWithValidator.Text;
                        _validators.Add(notStartsWithValidator);
                        continue;

                    case OnlyDigitsValidator onlyDigitsValidator:
                        _validators.Add(onlyDigitsValidator);
                        continue;

                    case StringLengthValidator stringLengthValidator:
                        _validators.Add(stringLengthValidator);
                        continue;
                }
            }
        }

        public void CheckDataValidity(string phoneNumber, string prefixNumber)
        {
            if (_validators == null)
            {
                return;
            }

            // Validators run in configuration order and every failure is appended, so one call can
            // report several messages.
            foreach (var validator in _validators)
            {
                switch (validator)
                {
                    case NotStartsWithValidator:
                        CheckRule(validator,
                                  phoneNumber,
                                  prefixNumber,
                                  string.Format(Strings.CreateAccount_PhoneNumber_Should_Not_Starts_With_Specified_Number,
                                                _notStartsWith));
                        break;

                    case OnlyDigitsFixedLengthValidator:
                        CheckRule(validator, phoneNumber, prefixNumber, string.Format(Strings.CreateAccount_PhoneNumber_Invalid_Number, _onlyDigitsFixedLength));
                        break;

                    case StartsWithValidator:
                        CheckRule(validator,
                                  phoneNumber,
                                  prefixNumber,
                                  string.Format(Strings.CreateAccount_PhoneNumber_Invalid_Number_With_Specified_Starting_Number,
                                                _startsWith));
                        break;

                    case OnlyDigitsValidator onlyDigitsValidator:
                        CheckRule(validator, phoneNumber, prefixNumber, onlyDigitsValidator.GetValidatorErrorName());
                        break;

                    case StringLengthValidator stringLengthValidator:
                        string message;

                        // For MinLength 0 and MaxLength 10 the message names only 10; for 9 and 9
                        // the fixed-length message names 9; for 8 and 10 both bounds appear.
                        if (stringLengthValidator.MinLength == 0)
                        {
                            message = string.Format(Strings.PhoneNumber_StringLength_Error_Message_With_Min_Length_Set_To_Zero,
                                                    stringLengthValidator
                                                        .MaxLength);
                        }
                        else if (stringLengthValidator.MinLength == stringLengthValidator.MaxLength)
                        {
                            message = string.Format(Strings.PhoneNumber_StringLength_Error_Message_With_Fixed_Length,
                                                    stringLengthValidator.MaxLength);
                        }
                        else
                        {
                            message = string.Format(Strings.PhoneNumber_StringLength_Error_Message,
                                                    stringLengthValidator.MinLength,
                                                    stringLengthValidator.MaxLength);
                        }

                        CheckRule(validator,
                                  phoneNumber,
                                  prefixNumber,
                                  message);
                        break;
                }
            }
        }

        private void CheckRule(IValidator? validator, string phoneNumber, string prefix, string message)
        {
            // The phone number and prefix are passed together as one parameter. A null validator
            // counts as a failure.
            bool isValid = validator?.CheckRule(new ParameterWithPreconditions { Parameter = phoneNumber, PreconditionsParameter = prefix })
                           ?? false;
            _isPhoneNumberValid &= isValid;

            // The first failure sets the message and later ones are joined with a newline, so
            // failures A and B give "A", a newline, then "B".
            if (!isValid && _invalidMessage != null)
            {
                _invalidMessage += string.IsNullOrWhiteSpace(_invalidMessage) ? message : Environment.NewLine + message;
            }
        }

        /// <summary>
        /// Needed before each CheckDataValidity call, because results otherwise accumulate. The
        /// validators and stored texts are kept.
        /// </summary>
        public void ResetData()
        {
            _isPhoneNumberValid = true;
            _invalidMessage = "";
        }
    }
}
