/*
 * Runs the identity-number step of the account-creation wizard by wrapping an IdNumberViewModel
 * and forwarding its property changes. StartAsync loads the step modules, keeps those whose keys
 * parse as IdDocumentType, and hands that list to the inner model as the selectable document
 * types. It then restores the number and type saved in the wizard. Before navigating on, it builds
 * validators from the modules whose key matches the selected document type, awaits the inner
 * validation, and lets IsValid decide.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services.Account;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class CreateAccountIdNumberViewModel : CreateAccountViewModelBase, IModalPresenterViewModelBase
    {
        /// <summary>
        /// Step modules loaded in StartAsync and kept so the validators can be rebuilt for
        /// whichever document type is selected at submit time; null before start and after Cleanup.
        /// </summary>
        private IList<StepModule> _stepModulesWithValidators;
        private readonly IdNumberViewModel _idNumberViewModel;

        public override string Step => "IdNumber";

        protected override object GetParameterEntry()
        {
            // With no inner model, the entry is built from a null number and the default document
            // type.
            return new IdDocumentCreateAccountWizard(_idNumberViewModel?.IdNumber,
                _idNumberViewModel?.SelectedIdDocumentType ?? default(IdDocumentType))
                .ToString();
        }

        public string InvalidMessage => _idNumberViewModel?.InvalidMessage;

        public bool IsValid
        {
            // Reads as valid when there is no inner model, so a missing model never blocks on
            // validity.
            get => _idNumberViewModel?.IsValid ?? true;
            set
            {
                if (_idNumberViewModel != null)
                {
                    _idNumberViewModel.IsValid = value;
                }
            }            
        }

        public string IdNumber 
        {
            get => _idNumberViewModel?.IdNumber;
            set
            {
                if (_idNumberViewModel != null)
                {
                    _idNumberViewModel.IdNumber = value;
                }
            }            
        }

        public IdDocumentType SelectedIdDocumentType => _idNumberViewModel?.SelectedIdDocumentType ?? default(IdDocumentType);

        public bool HasMultipleSelection => _idNumberViewModel?.HasMultipleSelection ?? false;

        public IAsyncCommand NavigateToIdTypeSelectionListAsyncCommand => _idNumberViewModel?.NavigateToIdTypeSelectionListAsyncCommand;

        public CreateAccountIdNumberViewModel(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService,
            INavigationService navigationService, ICreateAccountService createAccountService, IEventTracker eventTracker,
            IDialogService dialogService, IdNumberViewModel idNumberViewModel, IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, navigationService, createAccountService, eventTracker, dialogService, scaManager)
        {
            _idNumberViewModel = idNumberViewModel;
        }

        private void OnIdNumberViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Routing depends on the property name. A CanContinue change is copied into this
            // model's own CanContinue rather than re-raised, and an IsValid change is written back
            // through the wrapper and then raised. Every other name is forwarded unchanged.
            switch(eventArgs.PropertyName)
            {
                case nameof(CanContinue):
                    CanContinue = _idNumberViewModel.CanContinue;
                    break;
                case nameof(IsValid):
                    IsValid = _idNumberViewModel.IsValid;
                    RaisePropertyChanged(eventArgs.PropertyName);
                    break;
                default: 
                    RaisePropertyChanged(eventArgs.PropertyName); 
                    break;
            }
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();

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

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(cancellationToken);
            
            if (_idNumberViewModel != null)
            {
                _idNumberViewModel.SourceKey = Step;
            }

            _stepModulesWithValidators = await WizardService.GetStepModulesForStepAsync(Step, cancellationToken);
            var modules = new List<IdDocumentType>();

            if (_stepModulesWithValidators != null)
            {
                foreach (var item in _stepModulesWithValidators)
                {
                    // Keys that are not IdDocumentType member names, such as other field modules,
                    // are skipped. Only parsed types become selectable.
                    if (System.Enum.TryParse(item.Key, out IdDocumentType idDocumentType))
                    {
                        modules.Add(idDocumentType);
                    }
                }
            }

            if (_idNumberViewModel != null)
            {
                _idNumberViewModel.Modules = modules;
            }

            // Restores the number and document type saved in the wizard for this step.
            IdDocumentCreateAccountWizard wizard = (IdDocumentCreateAccountWizard)WizardService.GetParameter(Step);
            if (_idNumberViewModel != null) 
            {
                _idNumberViewModel.IdNumber = wizard.IdNumber;
                _idNumberViewModel.SelectedIdDocumentType = wizard.SelectedIdDocumentType;
            }

            // Continue starts in whatever state the inner model reports after restoring, or false
            // without one.
            CanContinue = _idNumberViewModel?.CanContinue ?? false;
        }

        protected override void ExtractValidators(IEnumerable<IValidator> validators)
        {
            // Validators are handed to the inner model only when a set is supplied.
            if (validators != null)
            {
                _idNumberViewModel?.ExtractValidators(validators);
            }
        }

        /// <summary>
        /// The validation call is awaited, so IsValid is read after validation has finished.
        /// </summary>
        protected override async Task<bool> ShouldPerformNavigationAsync()
        {
            // Returns null when the modules were never loaded; that null is what the inner
            // validation then receives.
            IList<IValidator> validators = GetValidatorsForIdDocumentType();
            if (_idNumberViewModel != null)
            {
                await _idNumberViewModel.IsValidDataAsync(validators);
            }

            // Both are raised after validation so the view shows the new validity and button
            // state.
            RaisePropertyChanged(nameof(IsValid));
            RaisePropertyChanged(nameof(CanContinue));

            return IsValid;
        }

        private IList<IValidator> GetValidatorsForIdDocumentType()
        {
            if (_stepModulesWithValidators == null)
            {
                return null;
            }
            var validators = new List<IValidator>();
            foreach (var stepModule in _stepModulesWithValidators)
            {
                // Matches a module key against the selected type's enum name. Every module with
                // that key adds all of its validators, so two modules for one type both
                // contribute.
                if (stepModule.Key == _idNumberViewModel?.SelectedIdDocumentType.ToString())
                {
                    foreach (ValidatorConfiguration configuration in stepModule.Validators)
                    {
                        validators.Add(configuration.ToValidator());
                    }
                }
            }

            return validators;
        }

        public Task OnModalResultAsync(IParameterReader reader)
        {
            return _idNumberViewModel?.OnModalResultAsync(reader);
        }

        /// <summary>
        /// Clears the inner error markers, then re-raises the two properties the view reads for
        /// error display.
        /// </summary>
        public override void ResetErrorsIndicators()
        {
            _idNumberViewModel?.ResetErrorIndicators();
            RaisePropertyChanged(nameof(IsValid));
            RaisePropertyChanged(nameof(CanContinue));
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _stepModulesWithValidators = null;
            // The number is cleared through the wrapper before the inner model cleans itself up;
            // the inner reference is kept, since the field is readonly.
            IdNumber = null;
            _idNumberViewModel?.Cleanup();
        }
    }
}
