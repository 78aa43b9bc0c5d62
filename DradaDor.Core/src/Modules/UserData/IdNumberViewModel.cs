using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.UserData
{
    /// <summary>
    /// Id number view model implementation.
    /// </summary>
    public class IdNumberViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private string _idNumber;
        private IdDocumentType _selectedIdDocumentType;
        private string _invalidMessage;
        private bool _canContinue;
        /// <summary>
        /// List of document types the user can choose from; when it is non-empty, a document type
        /// must be picked before continuing.
        /// </summary>
        private IList<IdDocumentType> _modules;
        /// <summary>
        /// Validators kept by ExtractValidators; they are checked before any validators passed to
        /// IsValidDataAsync.
        /// </summary>
        private IList<IValidator> _validators;
        private bool _isValid;
        /// <summary>
        /// Range bounds as text, taken from the last StringLengthValidator seen, and formatted into
        /// the range error message.
        /// </summary>
        private string _minLength;
        private string _maxLength;

        /// <summary>
        /// The navigate to id type selection list async command.
        /// </summary>
        public readonly IAsyncCommand NavigateToIdTypeSelectionListAsyncCommand;

        /// <summary>
        /// Gets or sets a value indicating whether can continue.
        /// </summary>
        public bool CanContinue
        {
            get => _canContinue;
            set => Set(ref _canContinue, value);
        }

        /// <summary>
        /// Gets the invalid message.
        /// </summary>
        public string InvalidMessage
        {
            get => _invalidMessage;
            private set => Set(ref _invalidMessage, value);
        }

        /// <summary>
        /// Result of the last validation run; ResetErrorIndicators sets it back to true.
        /// </summary>
        public bool IsValid
        {
            get => _isValid;
            set => Set(ref _isValid, value);
        }

        /// <summary>
        /// Gets or sets the id number.
        /// </summary>
        public string IdNumber
        {
            get => _idNumber;
            set
            {
                // The value is stored first so that UpdateCanContinue sees the new id number.
                Set(ref _idNumber, value);
                UpdateCanContinue();
            }
        }

        /// <summary>
        /// Gets or sets the selected id document type.
        /// </summary>
        public IdDocumentType SelectedIdDocumentType
        {
            get => _selectedIdDocumentType;
            set
            {
                // Storing the type first lets UpdateCanContinue judge the new selection.
                Set(ref _selectedIdDocumentType, value);
                UpdateCanContinue();
            }
        }

        /// <summary>
        /// Gets the accepted id types
        /// </summary>
        public IList<IdDocumentType> Modules
        {
            get => _modules;
            set => Set(ref _modules, value);
        }

        public bool HasMultipleSelection
        {
            // A null Modules list makes the lifted comparison false, so null and empty lists both
            // count as no selection.
            get => Modules?.Count > 0;
        }

        /// <summary>
        /// Navigation source key passed to the navigation service when the type selection view is
        /// opened.
        /// </summary>
        public string SourceKey { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="IdNumberViewModel"/> class.
        /// </summary>
        /// <param name="eventTracker">The event tracker.</param>
        /// <param name="taskManagerFactory">The task manager factory.</param>
        /// <param name="cacheUpdateService">The cache update service.</param>
        public IdNumberViewModel(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService, IEventTracker eventTracker, INavigationService navigationService, IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            // The command wraps the navigation method so a view can bind to it.
            NavigateToIdTypeSelectionListAsyncCommand = Command.Async(NavigateToIdTypeSelectionListAsync);
        }


        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            return base.StartAsync(null);
        }

        /// <summary>
        /// Keeps only StringLengthValidator and OnlyDigitsValidator instances and skips other
        /// types. Items are appended on each call, so calling twice adds the same validators twice.
        /// </summary>
        public void ExtractValidators(IEnumerable<IValidator> validators)
        {
            // A null argument leaves any validators already kept unchanged.
            if (validators is null)
            {
                return;
            }
            if (_validators is null)
            {
                _validators = new List<IValidator>();
            }
            foreach (var item in validators)
            {
                switch (item)
                {
                    case StringLengthValidator stringValidator:
                        _minLength = stringValidator.MinLength.ToString();
                        _maxLength = stringValidator.MaxLength.ToString();
                        _validators.Add(stringValidator);
                        break;
                    case OnlyDigitsValidator numberValidator:
                        _validators.Add(numberValidator);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs the kept validators first and returns at the first failure. It then runs the passed
        /// validators, stopping at the first failure. With no validators at all the result is true.
        /// The task is already completed when returned.
        /// </summary>
        public Task<bool> IsValidDataAsync(IList<IValidator> validators)
        {
            IsValid = true;
            if (_validators is not null)
            {
                foreach (var validator in _validators)
                {
                    IsValid = validator.CheckRule(IdNumber);
                    // The message is assigned before the check, so after a failure it holds the
                    // range text, for example with bounds "6" and "12".
                    InvalidMessage = string.Format(Strings.CreateAccount_IdNumber_Without_DocumentSelection_Invalid_String_With_Specified_Range, _minLength, _maxLength);
                    if (!IsValid)
                    {
                        return Task.FromResult(IsValid);
                    }
                }
            }
            // A null list ends validation with the outcome of the kept validators.
            if (validators is null)
            {
                return Task.FromResult(IsValid);
            }
            foreach (var passwordValidator in validators)
            {
                IsValid = passwordValidator.CheckRule(IdNumber);
                // Each validator supplies its own message through StringsHelper, replacing the
                // range message.
                InvalidMessage = StringsHelper.GetValidatorErrorName(passwordValidator);
                if (!IsValid)
                {
                    break;
                }
            }
            return Task.FromResult(IsValid);
        }

        /// <summary>
        /// Navigates to id list selection view.
        /// </summary>
        private Task NavigateToIdTypeSelectionListAsync()
        {
            // Sends the offered types and the current choice, so the selection view can show what
            // is already selected.
            var parameter = new IdDocumentTypeParameter(_modules, SelectedIdDocumentType);
            // Records the click with event, source screen and target screen names before
            // navigating.
            _eventTracker.Click("CreateAccountModifyIdDocumentType", "CreateAccountIdNumber", "CreateAccountIdDocumentTypeSelection");
            return _navigationService.NavigateToAsync(SourceKey, "IdDocumentTypeSelection", parameter);
        }

        /// <summary>
        /// Handles the result of the type selection view. A null reader, a null result, or a result
        /// of None keeps the previous selection.
        /// </summary>
        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader is null)
            {
                return;
            }
            var result = await reader.ReadAsync<IdDocumentTypeParameter>();
            if (result is not null && result.SelectedDocumentType != IdDocumentType.None)
            {
                // This goes through the property setter, so CanContinue is recomputed.
                SelectedIdDocumentType = result.SelectedDocumentType;
            }
        }

        /// <summary>
        /// Clears the error state and recomputes CanContinue from the current input.
        /// </summary>
        public void ResetErrorIndicators()
        {
            IsValid = true;
            InvalidMessage = null;
            UpdateCanContinue();
        }

        private void UpdateCanContinue()
        {
            // Example: IdNumber "123" with selection None continues only when Modules is null or
            // empty. With two offered types, a type must be chosen first. A null or empty IdNumber
            // always gives false.
            CanContinue = IdNumber?.Length > 0 && (SelectedIdDocumentType != IdDocumentType.None || !HasMultipleSelection);
        }

        /// <summary>
        /// Cleanup this instance.
        /// </summary>
        public override void Cleanup()
        {
            // After the base cleanup, state is cleared. Only IsValid goes through its setter; the
            // other backing fields are written directly, so no change notification is raised for
            // them.
            base.Cleanup();
            _validators?.Clear();
            _validators = null;
            IsValid = false;
            // Empties the Modules list object itself before dropping the reference.
            _modules?.Clear();
            _modules = null;
            _idNumber = null;
            _selectedIdDocumentType = IdDocumentType.None;
            _invalidMessage = null;
        }
    }
}
