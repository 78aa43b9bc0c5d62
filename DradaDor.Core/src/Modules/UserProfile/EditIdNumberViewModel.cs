/*
 * Runs an edit screen for a national ID number by wrapping an IdNumberViewModel, which holds the
 * typed number, the chosen document type and the validation state. On start it loads the country
 * features configuration and picks the IdNumber constraint. It builds the general validators and
 * the list of document types from that constraint, hands both to the inner model, then prefills
 * from the navigation parameter. Confirm validates with the validators of the selected document
 * type, saves the number through the user profile service, tracks a click and navigates back.
 * Property changes on the inner model are re-raised here so bindings on the delegating properties
 * refresh.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.UserProfile
{
    /// <summary>
    /// Nearly every property and command delegates to _idNumberViewModel, and each of those members
    /// checks it for null first.
    /// </summary>
    public class EditIdNumberViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError, IModalPresenterViewModelBase
    {
        #region Private Fields

        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly IdNumberViewModel _idNumberViewModel;
        private readonly IUserProfileService _userProfileService;
        /// <summary>
        /// Step modules of the IdNumber constraint, one per document type, each with a string Key
        /// and its own validator configs; null when no constraint was found.
        /// </summary>
        private IList<StepModule> _modulesWithValidators;
        /// <summary>
        /// The first configured constraint whose Key is PersonalDataType.IdNumber; stays null when
        /// the configuration has none.
        /// </summary>
        private EditMyProfileConstraints _idNumberConstraints;
        private bool _isMandatory;
        /// <summary>
        /// Only written, through the write-only DoesNeedVerification setter; nothing in this class
        /// reads it back.
        /// </summary>
        private bool _doesNeedVerification;
        private bool _canContinue;
        /// <summary>
        /// General validators for the constraint, kept without the null results of ToValidator;
        /// built in SetValidators and not reset by Cleanup.
        /// </summary>
        private List<IValidator> _validators;

        #endregion

        /// <summary>
        /// Used as the inner model's SourceKey and as the screen name in the cancel click event.
        /// </summary>
        static string NavigationKey => "EditIdNumber";

        #region Public Properties

        public IAsyncCommand RetryAsyncCommand { get; }

        public ServiceErrorKind ServiceErrorKind { get; private set; }

        public string InvalidMessage => _idNumberViewModel?.InvalidMessage;

        public IAsyncCommand ConfirmAsyncCommand { get; }

        /// <summary>
        /// False when there is no inner model, so ExecuteConfirmAsyncCommand stops before saving.
        /// </summary>
        public bool IsValid => _idNumberViewModel?.IsValid ?? false;

        /// <summary>
        /// Mirrors the inner model's CanContinue: copied once at the end of StartAsync and again on
        /// each CanContinue change event.
        /// </summary>
        public bool CanContinue
        {
            get => _canContinue;
            set => Set(ref _canContinue, value);
        }

        public string IdNumber
        {
            get => _idNumberViewModel?.IdNumber;
            // Writes are dropped silently when there is no inner model, and the getter then
            // returns null.
            set
            {
                if (_idNumberViewModel != null)
                {
                    _idNumberViewModel.IdNumber = value;
                }
            }
        }

        public bool IsMandatory
        {
            get => _isMandatory;
            set => Set(ref _isMandatory, value);
        }

        /// <summary>
        /// Write-only; the value is stored but not exposed.
        /// </summary>
        public bool DoesNeedVerification
        {
            set => Set(ref _doesNeedVerification, value);
        }

        public IdDocumentType SelectedIdDocumentType
        {
            // Falls back to IdDocumentType.Empty without an inner model, which the confirm guard
            // treats as no type chosen.
            get => _idNumberViewModel?.SelectedIdDocumentType ?? IdDocumentType.Empty;
            set
            {
                if (_idNumberViewModel != null)
                {
                    _idNumberViewModel.SelectedIdDocumentType = value;
                }
            }
        }

        public bool HasMultipleSelection => _idNumberViewModel?.HasMultipleSelection ?? false;

        public IAsyncCommand NavigateToIdTypeSelectionListAsyncCommand => _idNumberViewModel?.NavigateToIdTypeSelectionListAsyncCommand;

        public IAsyncCommand BackAsyncCommand { get; }

        #endregion

        #region Infrastructure
        /// <summary>
        /// Only stores dependencies and creates commands; configuration and parameters are loaded
        /// later in StartAsync.
        /// </summary>
        public EditIdNumberViewModel(ITaskManagerFactory taskManagerFactory,
                                     ICacheUpdateService cacheUpdateService,
                                     IScaManager scaManager,
                                     IEventTracker eventTracker,
                                     INavigationService navigationService,
                                     ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                     IdNumberViewModel idNumberViewModel,
                                     IUserProfileService userProfileService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _countryConfigurationProvider = countryConfigurationProvider;
            _idNumberViewModel = idNumberViewModel;
            _userProfileService = userProfileService;
            RetryAsyncCommand = Command.Async(ExecuteRetryAsyncCommand);
            ConfirmAsyncCommand = Command.Async(ExecuteConfirmAsyncCommand);
            BackAsyncCommand = Command.Async(ExecuteBackAsyncCommand);
        }


        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (_idNumberViewModel != null)
            {
                _idNumberViewModel.SourceKey = NavigationKey;
            }

            // Must run first: SetValidators and SetModulesWithValidators both read
            // _idNumberConstraints, which this call fills.
            await SetEditMyProfileConstraintsAsync(cancellationToken);

            SetValidators();

            SetModulesWithValidators();

            // Prefill happens after the inner model has its validators and document types, so the
            // values are applied to a configured model.
            if (ParameterReader != null)
            {
                var parameter = await ParameterReader.ReadAsync<EditIdNumberParameter>();

                if (parameter != null)
                {
                    // A null number from the parameter becomes an empty string.
                    IdNumber = parameter.IdNumber ?? string.Empty;
                    IsMandatory = parameter.IsMandatory;
                    DoesNeedVerification = parameter.DoesNeedVerification;
                    SelectedIdDocumentType = parameter.DocumentType;
                }
            }

            // Copied explicitly because the inner model may already have changed before this
            // screen read it.
            CanContinue = _idNumberViewModel?.CanContinue ?? false;

            ServiceErrorKind = ServiceErrorKind.None;
        }

        private Task ExecuteRetryAsyncCommand()
        {
            // Clears the typed number and document type, then reruns the whole start sequence
            // through the task manager, which reloads configuration and reapplies the parameter.
            if (_idNumberViewModel != null)
            {
                _idNumberViewModel.IdNumber = string.Empty;
                _idNumberViewModel.SelectedIdDocumentType = IdDocumentType.Empty;
            }
            return TaskManager.ExecuteWithCancellationToken(StartAsync, false);
        }

        private async Task ExecuteConfirmAsyncCommand()
        {
            // With several document types on offer and none chosen, confirm does nothing.
            if (SelectedIdDocumentType == IdDocumentType.Empty && HasMultipleSelection)
            {
                return;
            }

            // Null when no step modules were configured, and an empty list when none matches the
            // selected type.
            var validators = GetValidatorsForIdDocumentType();
            if (_idNumberViewModel != null)
            {
                await _idNumberViewModel.IsValidDataAsync(validators);
            }

            // IsValid reads the inner model after the awaited validation, so it reflects the
            // result of that run.
            if (!IsValid)
            {
                return;
            }

            // Busy state starts only after validation passes, and the finally block ends it even
            // if saving or navigation throws.
            IncrementBusyCounter();

            try
            {
                // The profile sent carries only NationalIdNumber; the selected document type is
                // not part of it.
                await TaskManager.ExecuteWithCancellationToken(ct =>
                    _userProfileService.EditUserProfileAsync(new Models.UserProfile() { NationalIdNumber = IdNumber }, ct), false);

                // Reached only after the save completes, so a failed save skips both the event and
                // the navigation.
                _eventTracker.Click("EditIdNumberConfirmClicked", "EditIdNumber", nameof(UserProfile));

                await _navigationService.NavigateBackAsync(nameof(UserProfile));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Leaves without saving, tracking a cancel click under this screen's key.
        /// </summary>
        private async Task ExecuteBackAsyncCommand()
        {
            _eventTracker.Click("EditIdNumberCancelClicked", NavigationKey, nameof(UserProfile));
            await _navigationService.NavigateBackAsync(nameof(UserProfile));
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();

            // Paired with the removal in UnsubscribeFromServiceEvents so the handler is attached
            // once per subscription cycle.
            if (_idNumberViewModel != null)
            {
                _idNumberViewModel.PropertyChanged += OnIdNumberViewModelPropertyChanged;
            }
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();

            if (_idNumberViewModel != null)
            {
                _idNumberViewModel.PropertyChanged -= OnIdNumberViewModelPropertyChanged;
            }
        }

        /// <summary>
        /// A CanContinue change is copied into this model's own field. Every other name is
        /// re-raised unchanged, so bindings on delegating properties such as IsValid or
        /// InvalidMessage refresh.
        /// </summary>
        private void OnIdNumberViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            var idNumberPropertyChanged = eventArgs.PropertyName;

            switch (idNumberPropertyChanged)
            {
                case nameof(CanContinue):
                    CanContinue = _idNumberViewModel.CanContinue;
                    break;

                default:
                    RaisePropertyChanged(idNumberPropertyChanged);
                    break;
            }
        }

        /// <summary>
        /// Picks the module whose Key equals the selected type's enum name, as a case-sensitive
        /// string comparison. For example, a selected type whose name is X uses the validators of
        /// the module keyed "X". Each config is converted with ToValidator and added as returned.
        /// </summary>
        private IList<IValidator> GetValidatorsForIdDocumentType()
        {
            if (_modulesWithValidators == null)
            {
                return null;
            }

            List<IValidator> ourValidators = new List<IValidator>();
            foreach (var s in _modulesWithValidators)
            {
                if (s.Key == _idNumberViewModel?.SelectedIdDocumentType.ToString())
                {
                    foreach (var validatorConfig in s.Validators)
                    {
                        ourValidators.Add(validatorConfig.ToValidator());
                    }
                }
            }
            return ourValidators;
        }

        private async Task SetEditMyProfileConstraintsAsync(CancellationToken cancellationToken)
        {
            // Any null along the configuration path returns early and leaves _idNumberConstraints
            // as it was.
            var constraints = (await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true))?.MyProfile?.Constraints;

            if (constraints == null)
            {
                return;
            }

            foreach (var constraint in constraints)
            {
                // The first match wins; any later IdNumber constraints are ignored.
                if (constraint.Key == PersonalDataType.IdNumber)
                {
                    _idNumberConstraints = constraint;
                    break;
                }
            }
        }

        private void SetModulesWithValidators()
        {
            // The inner model always receives a list, empty when there are no constraints or
            // modules.
            _modulesWithValidators = _idNumberConstraints?.StepModules;
            var modules = new List<IdDocumentType>();

            if (_modulesWithValidators != null)
            {
                foreach (var module in _modulesWithValidators)
                {
                    // A key that fails to parse leaves the enum's default value. Only values other
                    // than Empty are offered as document types.
                    Enum.TryParse(module.Key, out IdDocumentType idDocumentType);
                    if (idDocumentType != IdDocumentType.Empty)
                    {
                        modules.Add(idDocumentType);
                    }
                }
            }

            if (_idNumberViewModel != null)
            {
                _idNumberViewModel.Modules = modules;
            }
        }

        private void SetValidators()
        {
            // Without a constraint, both _validators and the inner model's validators are left
            // untouched.
            if (_idNumberConstraints == null)
            {
                return;
            }

            var validators = _idNumberConstraints.Validators;

            // The list is sized to the config count; null results of ToValidator are skipped
            // below, so it may end up shorter.
            _validators = new List<IValidator>(validators?.Count ?? 0);

            if (validators != null)
            {
                foreach (var validatorConfig in validators)
                {
                    IValidator validator = validatorConfig.ToValidator();
                    if (validator != null)
                    {
                        _validators.Add(validator);
                    }
                }
            }

            _idNumberViewModel?.ExtractValidators(_validators);
        }

        /// <summary>
        /// Forwards modal results to the inner model; returns null instead of a task when there is
        /// no inner model.
        /// </summary>
        public Task OnModalResultAsync(IParameterReader reader)
        {
            return _idNumberViewModel?.OnModalResultAsync(reader);
        }

        /// <summary>
        /// Clears the configuration-derived state so the next StartAsync rebuilds it from fresh
        /// configuration.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _idNumberConstraints = null;
            _modulesWithValidators = null;

            _idNumberViewModel.Cleanup();
        }
        #endregion
    }

    /// <summary>
    /// Immutable navigation parameter carrying a name pair and the same mandatory and verification
    /// flags used by the ID number screen.
    /// </summary>
    public class EditLastNameParameter
    {
        #region Public Properties

        public string FirstName { get; }

        public string LastName { get; }

        public bool IsMandatory { get; }

        public bool DoesNeedVerification { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Note the argument order: lastName comes before firstName, unlike the order in which the
        /// properties are declared.
        /// </summary>
        public EditLastNameParameter(string lastName, string firstName, bool isMandatory, bool doesNeedVerification)
        {
            FirstName = firstName;

            LastName = lastName;

            IsMandatory = isMandatory;

            DoesNeedVerification = doesNeedVerification;
        }

        #endregion
    }
}
