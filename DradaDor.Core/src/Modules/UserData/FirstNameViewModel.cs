/*
 * Holds the first-name step of a form: the typed name, a title, and the validation result, all
 * exposed for binding. Setting FirstName recomputes CanContinue at once as a simple non-blank
 * check. ExtractValidators must run first to keep the validators whose failures this class can
 * describe. ShouldPerformSubmitAsync then resets the indicators, runs each kept validator on
 * FirstName, folds the results into CanContinue and builds a newline-separated InvalidMessage from
 * localized strings. Cleanup releases the held state.
 */
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Localization;
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.UserData
{
    public class FirstNameViewModel : ViewModelBase
    {
        #region Fields

        private string _firstName;
        private string _firstNameTitle;
        private bool _canContinue;
        /// <summary>
        /// Holds only the three validator kinds kept by ExtractValidators. It stays null until that
        /// method gets a non-null sequence, and while it is null ShouldPerformSubmitAsync returns
        /// true.
        /// </summary>
        private List<IValidator> _validators;
        private string _invalidMessage;

        #endregion

        #region Properties

        private List<IValidator> Validators
        {
            get => _validators;
            set => Set(ref _validators, value);
        }

        public bool CanContinue
        {
            get => _canContinue;
            set => Set(ref _canContinue, value);
        }

        public string InvalidMessage
        {
            get => _invalidMessage;
            set => Set(ref _invalidMessage, value);
        }

        public string FirstName
        {
            get => _firstName;
            set
            {
                Set(ref _firstName, value);
                // Runs on every set, so the continue flag follows typing even before the full
                // validators are applied.
                UpdateCanContinue();
            }
        }

        public string FirstNameTitle
        {
            get => _firstNameTitle;
            set => Set(ref _firstNameTitle, value);
        }

        #endregion

        #region Constructor

        public FirstNameViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
        }
        #endregion

        #region Override

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync();
        }

        #endregion

        #region Methods

        private void UpdateCanContinue()
        {
            // True only when at least one character is not whitespace: null, "" and "   " all give
            // false.
            CanContinue = !string.IsNullOrWhiteSpace(_firstName) && _firstName.Length > 0;
        }

        public void ExtractValidators(IEnumerable<IValidator> validators)
        {
            // A null sequence leaves any earlier list as it was.
            if (validators == null)
            {
                return;
            }

            // Otherwise the list is replaced, in input order, and any validator type not matched
            // below is dropped. An empty or unmatched input therefore yields an empty list, and
            // submission then passes.
            Validators = new List<IValidator>();

            foreach (IValidator validator in validators)
            {
                switch (validator)
                {
                    case StringLengthValidator stringLengthValidator:
                        Validators.Add(stringLengthValidator);
                        break;

                    case StartsWithLetterValidator startsWithLetterValidator:
                        Validators.Add(startsWithLetterValidator);
                        break;

                    case OnlyLettersAndSpecialCharactersValidator digitsAndSpecialCharactersValidator:
                        Validators.Add(digitsAndSpecialCharactersValidator);
                        break;
                }
            }
        }

        public Task<bool> ShouldPerformSubmitAsync()
        {
            // Must come first: CanContinue restarts at true for the &= fold and InvalidMessage at
            // empty. This keeps the Length checks below away from null and drops any message from
            // an earlier attempt.
            ResetIndicators();

            if (Validators == null)
            {
                return Task.FromResult(true);
            }

            foreach (IValidator validator in Validators)
            {
                var obj = validator.CheckRule(FirstName);

                // After any failure the flag stays false, but later validators still run so that
                // each failure adds its own message.
                CanContinue &= obj;

                if (!obj)
                {
                    switch (validator)
                    {
                        case StringLengthValidator stringLengthValidator:
                            // A newline is added only when a message already exists, so two
                            // failures give "first" + NewLine + "second" with no leading break.
                            InvalidMessage += InvalidMessage.Length > 0 ? Environment.NewLine : string.Empty;
                            // A MinLength of zero picks the wording that names only the maximum;
                            // for example, 0..50 formats 50 alone, while 2..50 formats both
                            // bounds.
                            InvalidMessage += stringLengthValidator.MinLength == 0
                                ? string.Format(Strings.StringLength_Error_Message_With_Min_Length_Set_To_Zero, stringLengthValidator.MaxLength)
                                : string.Format(Strings.FirstName_StringLength_Error_Message, stringLengthValidator.MinLength, stringLengthValidator.MaxLength);
                            break;

                        case StartsWithLetterValidator startsWithLetterValidator:
                            InvalidMessage += InvalidMessage.Length > 0 ? Environment.NewLine : string.Empty;
                            InvalidMessage += string.Format(Strings.FirstName_StartsWithLetter_Error_Message);
                            break;

                        case OnlyLettersAndSpecialCharactersValidator onlyLettersAndSpecialCharactersValidator:
                            InvalidMessage += InvalidMessage.Length > 0 ? Environment.NewLine : string.Empty;
                            InvalidMessage += string.Format(Strings.FirstName_NoDigitsOrSpecialCharactes_Error_Message, GetSpecialCharactersWithSpaces(onlyLettersAndSpecialCharactersValidator.SpecialCharacters));
                            break;
                    }
                }
            }

            return Task.FromResult(CanContinue);
        }

        /// <summary>
        /// Pads each character to width three so the allowed set reads spaced out: "-'" becomes "-
        /// '  ", trailing spaces included. A null argument makes the foreach throw
        /// NullReferenceException.
        /// </summary>
        private string GetSpecialCharactersWithSpaces(string specialCharacters)
        {
            var result = new StringBuilder();

            foreach (char c in specialCharacters)
            {
                result.Append(c.ToString().PadRight(3));
            }

            return result.ToString();
        }

        public void ResetIndicators()
        {
            // Restores the optimistic flag and the empty message that ShouldPerformSubmitAsync
            // starts from.
            CanContinue = true;
            InvalidMessage = string.Empty;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // The fields are cleared directly, so no change notifications are raised and
            // CanContinue keeps its last value.
            _firstName = null;
            _firstNameTitle = null;
            _invalidMessage = null;
            _validators = null;
        }

        #endregion
    }
}
