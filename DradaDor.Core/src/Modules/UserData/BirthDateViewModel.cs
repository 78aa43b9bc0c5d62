/*
 * Holds the state of a birth-date entry for binding: the chosen date, its formatted text, a
 * continue flag, and a validation result with its message. Setting BirthDate recomputes
 * CanContinue from the formatted text. Validity is only evaluated when SetBirthDateValidityAsync
 * runs against the validators supplied through ExtractValidators.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Models;
using Localization = DradaDor.Localization.Strings;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.UserData
{
    using Localization = DradaDor.Localization.Strings;

    public class BirthDateViewModel : ViewModelBase
    {
        private bool _isBirthDateValid;
        private IList<IValidator> _validators;
        private string _invalidMessage;
        private bool _canContinue;
        private DateTime _birthDate;

        public bool IsBirthDateValid
        {
            get => _isBirthDateValid;
            set => Set(ref _isBirthDateValid, value);
        }

        /// <summary>
        /// Yields empty for default(DateTime), so an unset date formats to nothing and CanContinue
        /// stays false; otherwise the date part is formatted with DateFormat.
        /// </summary>
        public string SelectedDateText => _birthDate != default(DateTime) ? $"{_birthDate.Date.ToString(DateFormat)}" : string.Empty;

        public DateTime BirthDate
        {
            get => _birthDate;
            set
            {
                Set(ref _birthDate, value);

                // Runs after Set so the recomputed flag sees the new date.
                UpdateCanContinue();
            }
        }

        public string InvalidMessage
        {
            get => _invalidMessage;
            set => Set(ref _invalidMessage, value);
        }

        public bool CanContinue
        {
            get => _canContinue;
            set => Set(ref _canContinue, value);
        }

        public string DateFormat { get; set; }

        public BirthDateViewModel(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService, IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
        }

        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            return base.StartAsync(null);
        }

        /// <summary>
        /// Runs synchronously and returns a completed task. Validity starts at true and each
        /// failing validator clears it; the message left is from the last validator that wrote one.
        /// For example, a failing minimum-age check followed by a generic validator ends with the
        /// generic invalid text.
        /// </summary>
        public Task<bool> SetBirthDateValidityAsync()
        {
            IsBirthDateValid = true;

            // With no validators any date, including default, counts as valid.
            if (_validators == null)
            {
                return Task.FromResult(IsBirthDateValid);
            }

            foreach (var validator in _validators)
            {
                if (validator is MinimumAgeValidator minimumAgeValidator)
                {
                    if (!validator.CheckRule(_birthDate))
                    {
                        InvalidMessage = string.Format(Localization.Create_Account_BirthDate_You_Must_Be_At_Least, minimumAgeValidator.MinAge);
                        IsBirthDateValid = false;
                    }
                }
                else if (validator is MaximumAgeValidator)
                {
                    if (!validator.CheckRule(_birthDate))
                    {
                        InvalidMessage = Localization.Create_Account_BirthDate_Invalid;
                        IsBirthDateValid = false;
                    }
                }
                else
                {
                    // A generic validator writes the message on both outcomes, using the combined
                    // flag; the minimum and maximum branches write only on failure and otherwise
                    // keep the previous message.
                    IsBirthDateValid &= validator.CheckRule(_birthDate);
                    InvalidMessage = IsBirthDateValid ? string.Empty : Localization.Create_Account_BirthDate_Invalid;
                }
            }

            return Task.FromResult(IsBirthDateValid);
        }

        private void UpdateCanContinue()
        {
            CanContinue = SelectedDateText?.Length > 0;
        }

        #region - Public Methods -

        /// <summary>
        /// Null discards the list; otherwise validators are appended, so repeated calls accumulate
        /// entries, including duplicates.
        /// </summary>
        public void ExtractValidators(IEnumerable<IValidator> validators)
        {
            if (validators == null)
            {
                _validators = null;

                return;
            }

            if (_validators == null)
            {
                _validators = new List<IValidator>();
            }

            foreach (var validator in validators)
            {
                _validators.Add(validator);
            }
        }

        #endregion

        #region - Cleanup -

        /// <summary>
        /// Dropping the list means SetBirthDateValidityAsync returns true until ExtractValidators
        /// supplies rules again.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            IsBirthDateValid = false;
            _validators?.Clear();
            _validators = null;
            InvalidMessage = null;
        }

        #endregion - Cleanup -
    }
}
