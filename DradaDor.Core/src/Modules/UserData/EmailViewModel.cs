/*
 * Backs a two-field email entry where the second field confirms the first. The setters trim input
 * and recompute CanContinue, which needs both fields non-blank and both validity flags set.
 * ExtractValidators builds the rule list, always starting with a format check and a
 * case-insensitive equality check. CheckValidity runs every rule, while CheckFirstEmailValidity
 * and CheckSecondEmailValidity each run only the rules for their own field. Error messages are
 * appended across checks, so only the Reset methods and Cleanup clear them.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Localization = DradaDor.Localization.Strings;

namespace DradaDor.Core.Modules.UserData
{
    using Localization = DradaDor.Localization.Strings;

    public class EmailViewModel : ViewModelBase
    {
        private IList<IValidator> _validators;

        private string _firstEmail;
        private string _secondEmail;

        /// <summary>
        /// Hold newline-separated messages built up by the Check methods.
        /// </summary>
        private string _firstEmailInvalidErrorMessage;
        private string _secondEmailInvalidErrorMessage;

        private bool _isFirstEmailValid;
        private bool _isSecondEmailValid;
        private bool _canContinue;

        public string FirstEmail
        {
            // Null reads as empty, so the whitespace checks and validators never receive null.
            get => _firstEmail ?? string.Empty;
            set
            {
                // Trimming before storing means leading or trailing spaces neither count as
                // content nor reach the validators; CanContinue is recomputed after the stored
                // value changes.
                Set(ref _firstEmail, value?.Trim());

                SetCanContinue();
            }
        }

        public string SecondEmail
        {
            get => _secondEmail ?? string.Empty;
            set
            {
                Set(ref _secondEmail, value?.Trim());

                SetCanContinue();
            }
        }

        public bool IsFirstEmailValid
        {
            get => _isFirstEmailValid;
            set => Set(ref _isFirstEmailValid, value);
        }

        public bool IsSecondEmailValid
        {
            get => _isSecondEmailValid;
            set => Set(ref _isSecondEmailValid, value);
        }

        public bool CanContinue
        {
            get => _canContinue;
            set => Set(ref _canContinue, value);
        }

        public string FirstEmailInvalidErrorMessage
        {
            get => _firstEmailInvalidErrorMessage;
            set => Set(ref _firstEmailInvalidErrorMessage, value);
        }

        public string SecondEmailInvalidErrorMessage
        {
            get => _secondEmailInvalidErrorMessage;
            set => Set(ref _secondEmailInvalidErrorMessage, value);
        }

        public EmailViewModel(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService, IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
        }

        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            return base.StartAsync(null);
        }

        /// <summary>
        /// Only reads current state and validates nothing. Both flags start false, so CanContinue
        /// stays false until a check or reset has set them.
        /// </summary>
        public void SetCanContinue()
        {
            CanContinue = !string.IsNullOrWhiteSpace(FirstEmail) &&
                !string.IsNullOrWhiteSpace(SecondEmail) &&
                IsFirstEmailValid &&
                IsSecondEmailValid;
        }

        /// <summary>
        /// Sets both flags back to valid and empties both messages; the Check methods append to
        /// these messages, so calling this first keeps earlier text from repeating.
        /// </summary>
        public void ResetErrorsIndicators()
        {
            IsFirstEmailValid = true;
            IsSecondEmailValid = true;
            FirstEmailInvalidErrorMessage = string.Empty;
            SecondEmailInvalidErrorMessage = string.Empty;
        }
        public void ResetFirstEmailErrorsIndicators()
        {
            IsFirstEmailValid = true;
            FirstEmailInvalidErrorMessage = string.Empty;
        }
        
        public void ResetSecondEmailErrorsIndicators()
        {
            IsSecondEmailValid = true;
            SecondEmailInvalidErrorMessage = string.Empty;
        }

        /// <summary>
        /// Always replaces the list rather than adding to it, so the two built-in rules appear once
        /// per call; a null argument leaves just those two, so the list is never empty afterwards.
        /// </summary>
        public void ExtractValidators(IEnumerable<IValidator> validators)
        {
            _validators = new List<IValidator>()
            {
                new EmailFormatValidator(),
                new StringsEqualityValidator(ignoreCase: true)
            };

            if (validators == null)
            {
                return;
            }

            foreach (var validator in validators)
            {
                _validators.Add(validator);
            }
        }

        /// <summary>
        /// Validates all inserted Emails and update the screen state.
        /// </summary>
        /// <returns> True if all validations regarding Emails are satisfied.</returns>
        public bool CheckValidity()
        {
            // We assume validity.
            IsFirstEmailValid = true;
            // Flags are reset but messages are not; each failure below appends to them.
            IsSecondEmailValid = true;
            // With no rules, only the blank checks and the flags just set to true decide the
            // result.
            if (_validators == null || _validators.Count == 0)
            {
                SetCanContinue();

                return CanContinue;
            }

            // Each rule type updates one field: format, forbidden-character and length rules
            // affect the first email, and the equality rule affects the second; rules of other
            // types are skipped.
            foreach (var validator in _validators)
            {
                 bool validity = true;

                 if (validator is EmailFormatValidator emailFormatValidator)
                 {
                     validity = emailFormatValidator.CheckRule(FirstEmail);
                     IsFirstEmailValid &= validity;
                     // A newline is added only when a message already exists, so with both format
                     // and length failing the result reads format text, newline, length text.
                     FirstEmailInvalidErrorMessage += validity ? string.Empty : string.IsNullOrWhiteSpace(FirstEmailInvalidErrorMessage) ? Localization.Create_Account_Email_Step_Email_Error_Text : Environment.NewLine + Localization.Create_Account_Email_Step_Email_Error_Text;
                 }
                 else if (validator is MustNotContainValidator mustNotContainValidator)
                 {
                     validity = mustNotContainValidator.CheckRule(FirstEmail);
                     IsFirstEmailValid &= validity;
                     // The message is built before the result is known and is only appended when
                     // the check fails.
                     string value = string.IsNullOrWhiteSpace(FirstEmailInvalidErrorMessage) ? string.Format(Localization.Create_Account_Email_Must_Not_Contain_Error_Text, mustNotContainValidator.Characters) : Environment.NewLine + string.Format(Localization.Create_Account_Email_Must_Not_Contain_Error_Text, mustNotContainValidator.Characters);
                     FirstEmailInvalidErrorMessage += validity ? string.Empty : value;
                 }
                 else if (validator is StringLengthValidator lengthValidator)
                 {
                    validity = lengthValidator.CheckRule(FirstEmail);
                    IsFirstEmailValid &= validity;
                    string value = string.IsNullOrWhiteSpace(FirstEmailInvalidErrorMessage) ? string.Format(Localization.Create_Account_Email_Step_Length_Exceeded_Error_Text, lengthValidator.MaxLength) : Environment.NewLine + string.Format(Localization.Create_Account_Email_Step_Length_Exceeded_Error_Text, lengthValidator.MaxLength);
                    FirstEmailInvalidErrorMessage += validity ? string.Empty : value;
                 }
                 else if (validator is StringsEqualityValidator stringsEqualityValidator)
                 {
                    // Compares the trimmed values; the built-in equality rule was created with
                    // ignoreCase set.
                    validity = stringsEqualityValidator.CheckRule(new StringsEqualityValidator.Parameter(FirstEmail, SecondEmail));
                    IsSecondEmailValid &= validity;
                    string value = string.IsNullOrWhiteSpace(SecondEmailInvalidErrorMessage) ? Localization.Create_Account_Email_Step_ConfirmEmail_Error_Text : Environment.NewLine + Localization.Create_Account_Email_Step_ConfirmEmail_Error_Text;
                    SecondEmailInvalidErrorMessage += validity ? string.Empty : value;
                }
            }

            // Recomputed last so CanContinue reflects every rule's outcome.
            SetCanContinue();

            return CanContinue;
        }

        /// <summary>
        /// Validates the first inserted email and update the screen state.
        /// </summary>
        /// <returns> True if all validations regarding the first email are satisfied.</returns>
        public bool CheckFirstEmailValidity()
        {
            // Only the three first-field rule types count here; the equality rule is left to
            // CheckSecondEmailValidity. IsFirstEmailValid is not reset beforehand but overwritten
            // with the combined result below.
            var validity = true;

            if (_validators != null && _validators.Count != 0)
            {
                foreach (var validator in _validators)
                {
                     // Per-rule result, used only to decide whether to append a message.
                     var firstEmailValidity = true;

                     if (validator is EmailFormatValidator emailFormatValidator)
                     {
                         firstEmailValidity = emailFormatValidator.CheckRule(FirstEmail);
                         validity &= firstEmailValidity;
                         FirstEmailInvalidErrorMessage += firstEmailValidity ? string.Empty : string.IsNullOrWhiteSpace(FirstEmailInvalidErrorMessage) ? Localization.Create_Account_Email_Step_Email_Error_Text : Environment.NewLine + Localization.Create_Account_Email_Step_Email_Error_Text;
                     }
                     else if (validator is MustNotContainValidator mustNotContainValidator)
                     {
                         firstEmailValidity = mustNotContainValidator.CheckRule(FirstEmail);
                         validity &= firstEmailValidity;
                         FirstEmailInvalidErrorMessage += firstEmailValidity ? string.Empty : string.IsNullOrWhiteSpace(FirstEmailInvalidErrorMessage) ? string.Format(Localization.Create_Account_Email_Must_Not_Contain_Error_Text, mustNotContainValidator.Characters) : Environment.NewLine + string.Format(Localization.Create_Account_Email_Must_Not_Contain_Error_Text, mustNotContainValidator.Characters);
                     }
                     else if (validator is StringLengthValidator lengthValidator)
                     {
                        firstEmailValidity = lengthValidator.CheckRule(FirstEmail);
                        validity &= firstEmailValidity;
                        FirstEmailInvalidErrorMessage += firstEmailValidity ? string.Empty : string.IsNullOrWhiteSpace(FirstEmailInvalidErrorMessage) ? string.Format(Localization.Create_Account_Email_Step_Length_Exceeded_Error_Text, lengthValidator.MaxLength) : Environment.NewLine + string.Format(Localization.Create_Account_Email_Step_Length_Exceeded_Error_Text, lengthValidator.MaxLength);
                     }
                }
            }

            IsFirstEmailValid = validity;

            SetCanContinue();

            // A valid first email clears the confirmation error and marks the second field valid
            // without comparing the fields, so CanContinue can turn true here before
            // CheckSecondEmailValidity runs again.
            if (IsFirstEmailValid)
            {
                ResetSecondEmailErrorsIndicators();

                SetCanContinue();
            }

            return IsFirstEmailValid;
        }

        /// <summary>
        /// Validates the second inserted email and update the screen state.
        /// </summary>
        /// <returns> True if all validations regarding the second email are satisfied.</returns>
        public bool CheckSecondEmailValidity()
        {
            // Only the equality rule is evaluated; with no rules at all the second email counts as
            // valid.
            var validity = true;

            if (_validators != null && _validators.Count != 0)
            {
                foreach (var validator in _validators)
                {
                     var secondEmailValidity = true;

                     if (validator is StringsEqualityValidator stringsEqualityValidator)
                     {
                        secondEmailValidity = stringsEqualityValidator.CheckRule(new StringsEqualityValidator.Parameter(FirstEmail, SecondEmail));
                        validity &= secondEmailValidity;
                        // Appends like the first-field messages, so
                        // ResetSecondEmailErrorsIndicators is needed to avoid repeated text.
                        SecondEmailInvalidErrorMessage += secondEmailValidity ? string.Empty : string.IsNullOrWhiteSpace(SecondEmailInvalidErrorMessage) ? Localization.Create_Account_Email_Step_ConfirmEmail_Error_Text : Environment.NewLine + Localization.Create_Account_Email_Step_ConfirmEmail_Error_Text;
                    }
                }
            }

            IsSecondEmailValid = validity;

            SetCanContinue();

            return IsSecondEmailValid;
        }

        #region - Cleanup -

        public override void Cleanup()
        {
            base.Cleanup();

            // Backing fields are written directly instead of through the property setters, so the
            // trimming and the CanContinue recomputation in those setters do not run.
            _firstEmail = null;
            _secondEmail = null;
            _firstEmailInvalidErrorMessage = null;
            _secondEmailInvalidErrorMessage = null;
            _validators?.Clear();
            _validators = null;
            // Both flags and CanContinue end as true, not false, after cleanup.
            _isFirstEmailValid = true;
            _isSecondEmailValid = true;
            _canContinue = true;
        }

        #endregion - Cleanup -
    }
}
