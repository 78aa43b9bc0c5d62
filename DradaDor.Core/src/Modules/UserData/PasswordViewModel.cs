/*
 * Holds a password form with up to three char-array fields (current, new, confirmation), keeps
 * CanContinue in step with them, and checks format and match only when
 * ShouldPerformNavigationAsync is called. Each password setter zeroes the array it replaces and
 * recomputes CanContinue; the new-password setter also re-runs the format rules. Email, FirstName
 * and LastName must be set before ExtractValidators, because that call copies them into the
 * validators and builds the rule list the other methods read. Until the list exists, navigation is
 * refused as an invalid format. ClearPasswords and Cleanup zero every array before dropping it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Helpers;
using DradaDor.Base.Sca;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Models;

namespace DradaDor.Core.Modules.UserData
{
    public class PasswordViewModel : ViewModelBase
    {
        #region Private / Protected Variables

        /// <summary>
        /// Turns each kept validator into a cell view model for PasswordFormatValidatorViewModels.
        /// </summary>
        private readonly IValidatorCellViewModelFactory _validatorCellViewModelFactory;


        /// <summary>
        /// Passwords are kept as char arrays so they can be zeroed in place; the view model owns
        /// whatever array it is handed.
        /// </summary>
        private char[] _currentPassword;
        private char[] _firstPassword;
        private char[] _secondPassword;
        private bool _isPasswordFormatInvalid;
        private bool _doPasswordsMismatch;
        private bool _canContinue;

        #endregion

        #region Public Properties

        /// <summary>
        /// Optional command invoked at the end of ClearPasswords; Cleanup calls ClearPasswords
        /// before nulling it, so it still fires there.
        /// </summary>
        public IReverseAsyncCommand ClearPasswordFieldsAsyncCommand { get; set; }

        public bool CanContinue
        {
            set => this.Set(ref _canContinue, value);
            get => _canContinue;
        }

        public string Email { set; get; }

        public string FirstName { set; get; }

        public string LastName { set; get; }

        /// <summary>
        /// Decides whether SetCanContinue requires CurrentPassword; changing it does not recompute
        /// CanContinue until a password setter next runs.
        /// </summary>
        public bool IsCurrentPasswordFieldVisible { set; get; }

        public char[] CurrentPassword
        {
            get => _currentPassword;
            set => SetPasswordWithoutRaise(ref _currentPassword, value);
        }

        public char[] FirstPassword
        {
            get => _firstPassword;
            // Unlike the other two setters, this one also re-runs the format rules on every
            // change.
            set => SetFirstPasswordWithoutRaise(ref _firstPassword, value);
        }

        public char[] SecondPassword
        {
            get => _secondPassword;
            set => SetPasswordWithoutRaise(ref _secondPassword, value);
        }

        public bool IsPasswordFormatInvalid
        {
            private set => this.Set(ref _isPasswordFormatInvalid, value);
            get => _isPasswordFormatInvalid;
        }

        public bool DoPasswordsMismatch
        {
            private set => this.Set(ref _doPasswordsMismatch, value);
            get => _doPasswordsMismatch;
        }

        #endregion

        #region View Acessible Properties

        /// <summary>
        /// Built by ExtractValidators and null until then.
        /// </summary>
        public List<ValidatorCellViewModel> PasswordFormatValidatorViewModels { get; private set; }

        #endregion

        #region Constructors
        public PasswordViewModel(
            IValidatorCellViewModelFactory validatorCellViewModelFactory,
            DradaDor.Base.Utilities.ITaskManagerFactory taskManagerFactory, 
            DradaDor.Base.Services.Cache.ICacheUpdateService cacheUpdateService, 
            IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _validatorCellViewModelFactory = validatorCellViewModelFactory;
        }

        #endregion

        #region ViewModel Lifecycle

        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            return base.StartAsync();
        }

        #endregion

        #region Public Methods

        public Task<bool> ShouldPerformNavigationAsync()
        {
            // A null list counts as a failed check, so navigation is refused until
            // ExtractValidators has run; the rules are checked with true here and with false in
            // SetPasswordFormatCriteria.
            IsPasswordFormatInvalid =
                PasswordFormatValidatorViewModels == null ||
                !PasswordFormatValidatorViewModels.CheckRules(FirstPassword, true);
            
            if (IsPasswordFormatInvalid)
                return Task.FromResult(false); 
            
            // If either array is null the mismatch flag is not recomputed and keeps its previous
            // value. Example: "pass1" and "pass2" differ in the last char, so DoPasswordsMismatch
            // becomes true and the result is false.
            if (FirstPassword != null && SecondPassword != null)
                DoPasswordsMismatch = !FirstPassword.SequenceEqual(SecondPassword);
            
            return Task.FromResult(!DoPasswordsMismatch && CanContinue);
        }

        /// <summary>
        /// Gets the view models from the model validators
        /// </summary>
        public void ExtractValidators(IEnumerable<IValidator> validators)
        {
            // A null sequence leaves any existing list untouched; otherwise the list is rebuilt
            // from scratch.
            if (validators != null)
            {
                PasswordFormatValidatorViewModels = new List<ValidatorCellViewModel>();
                foreach (var validator in validators)
                {
                    // Equality rules are left out of the list because the two fields are compared
                    // separately with SequenceEqual in ShouldPerformNavigationAsync.
                    if (validator is StringsEqualityValidator)
                        continue;

                    // The user's details are copied into the validators at this moment, so later
                    // changes to Email or the names do not reach them.
                    var mustNotContainUsernameValidator = validator as MustNotContainUsernameValidator;
                    if (mustNotContainUsernameValidator != null)
                        mustNotContainUsernameValidator.Username = Email;
                    
                    var mustNotContainFirstNameOrLastNameValidator = validator as MustNotContainFirstNameOrLastNameValidator;
                    
                    if (mustNotContainFirstNameOrLastNameValidator != null)
                    {
                        mustNotContainFirstNameOrLastNameValidator.FirstName = FirstName;
                        mustNotContainFirstNameOrLastNameValidator.LastName = LastName;
                    }

                    PasswordFormatValidatorViewModels.Add(_validatorCellViewModelFactory.Get(validator));
                }
                
                // The list's setter raises nothing, so the view is notified once here, after the
                // list is complete.
                RaisePropertyChanged(nameof(PasswordFormatValidatorViewModels));
            }
        }

        /// <summary>
        /// Disable all user interface errors
        /// </summary>
        public void ResetErrorsIndicators()
        {
            // Both flags are cleared even when no validator list exists yet.
            IsPasswordFormatInvalid = false;
            DoPasswordsMismatch = false;
            
            if (PasswordFormatValidatorViewModels == null) return;
            PasswordFormatValidatorViewModels?.DisableHighlights();
        }

        #endregion
       
        #region Private / protected Methods

        /// <summary>
        /// Set property with no raise to prevent real time validation and deal with char array to securely store Password
        /// </summary>
        private void SetFirstPasswordWithoutRaise(
            ref char[] password,
            char[] value)
        {
            // The value is stored first so that the rule check below sees the new array.
            SetPasswordWithoutRaise(ref password, value);
            SetPasswordFormatCriteria();
        }

        private void SetPasswordWithoutRaise(
            ref char[] password,
            char[] value)
        {

            // The stored array is zeroed before the swap, so a caller must pass a new array each
            // time; handing back the stored instance would blank it.
            if (password != null)
                //Overwrite memory part of the password for security
                Array.Clear(password, 0, password.Length);

            //use the new password
            password = value;
            
            //Store and check the continue button enabled state
            SetCanContinue();
        }

        private void SetPasswordFormatCriteria()
        {
            if (PasswordFormatValidatorViewModels == null) return;
            PasswordFormatValidatorViewModels.CheckRules(FirstPassword, false);
        }

        private void SetCanContinue()
        {
            // CanContinue is false when either new password is null or whitespace, or when the
            // current field is shown and that one is. Otherwise it is true when the required
            // arrays are non-empty: with the current field hidden, "abc" and "x" give true,
            // because matching is left to ShouldPerformNavigationAsync.
            if (FirstPassword.IsNullOrWhitespace() || 
                SecondPassword.IsNullOrWhitespace() ||
                (IsCurrentPasswordFieldVisible && CurrentPassword.IsNullOrWhitespace()))
                CanContinue = false;
            else if (IsCurrentPasswordFieldVisible && CurrentPassword.Any() && FirstPassword.Any() && SecondPassword.Any())
                CanContinue = true;
            else if (FirstPassword.Any() && SecondPassword.Any())
                CanContinue = true;
            else CanContinue = false;
        }
        #endregion

        public override void Cleanup()
        {
            base.Cleanup();
            // ClearPasswords runs while the validator list and the clear command are still set, so
            // the new-password setter's rule check and the command both still apply; the other
            // fields are reset only afterwards.
            ClearPasswords();
            IsCurrentPasswordFieldVisible = false;
            PasswordFormatValidatorViewModels = null;
            Email = null;
            FirstName = null;
            LastName = null;
            DoPasswordsMismatch = false;
            IsPasswordFormatInvalid = false;
            ClearPasswordFieldsAsyncCommand = null;
        }

        public void ClearPasswords()
        {
            // Each array is zeroed here and the properties are then set to null, and each setter
            // also recomputes CanContinue.
            if (FirstPassword != null)
                    //Overwrite memory part of the password for security
                    Array.Clear(FirstPassword, 0, FirstPassword.Length);
            
            if (SecondPassword != null)
                    //Overwrite memory part of the password for security
                    Array.Clear(SecondPassword, 0, SecondPassword.Length);
            
            if (CurrentPassword != null)
                    //Overwrite memory part of the password for security
                    Array.Clear(CurrentPassword, 0, CurrentPassword.Length);

            FirstPassword = null;
            SecondPassword = null;
            CurrentPassword = null;

            // Runs after the fields are null; the returned task is not awaited here.
            ClearPasswordFieldsAsyncCommand?.ExecuteAsync();
        }
    }
}
