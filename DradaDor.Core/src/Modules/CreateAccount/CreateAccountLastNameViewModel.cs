/*
 * Runs the last-name step of the account-creation wizard by wrapping a LastNameViewModel.
 * StartAsync passes the inner model the first name saved under "CreateAccountFirstName" and any
 * last name already saved for this step. It then mirrors the inner CanContinue. Validation, the
 * submit decision and error resets are delegated to the inner model, and its other property
 * changes are forwarded under the same names.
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
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services.Account;
using DradaDor.Models;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class CreateAccountLastNameViewModel : CreateAccountViewModelBase
    {
        private LastNameViewModel _lastNameViewModel;

        public override string Step => "LastName";

        public string LastName
        {
            get => _lastNameViewModel?.LastName;
            set
            {
                if (_lastNameViewModel != null)
                {
                    _lastNameViewModel.LastName = value;
                }
            }
        }

        /// <summary>
        /// Write-only, and only feeds the inner model; this step never shows or edits the first
        /// name itself.
        /// </summary>
        private string FirstName
        {
            set
            {
                if (_lastNameViewModel != null)
                {
                    _lastNameViewModel.FirstName = value;
                }
            }
        }

        public string InvalidMessage => _lastNameViewModel?.InvalidMessage;

        public string LastNameTitle => _lastNameViewModel?.LastNameTitle;

        public CreateAccountLastNameViewModel(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService,
            INavigationService navigationService, ICreateAccountService createAccountService, IEventTracker eventTracker,
            IDialogService dialogService, LastNameViewModel lastNameViewModel, IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, navigationService, createAccountService, eventTracker, dialogService, scaManager)
        {
            _lastNameViewModel = lastNameViewModel;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(cancellationToken);
            // First name is supplied before the last name, so the inner model has both by the time
            // CanContinue is read.
            string firstName = WizardService.GetParameter("CreateAccountFirstName");
            FirstName = firstName;

            string lastName = WizardService.GetParameter(Step);
            LastName = lastName;
            // False when there is no inner model, so the step cannot continue without one.
            CanContinue = _lastNameViewModel?.CanContinue ?? false;
        }

        public void SaveParameterEntry()
        {
            // The key "LastName" is the same string as Step, so StartAsync reads this value back
            // through GetParameter(Step).
            WizardService.AddParameter("LastName", _lastNameViewModel?.LastName);
        }
        
        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();

            if (_lastNameViewModel != null)
            {
                _lastNameViewModel.PropertyChanged += LastNameViewModelOnPropertyChanged;
            }
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();

            if (_lastNameViewModel != null)
            {
                _lastNameViewModel.PropertyChanged -= LastNameViewModelOnPropertyChanged;
            }
        }

        private void LastNameViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // CanContinue is copied into this model's own property rather than re-raised;
                // every other change is forwarded as is.
                case nameof(LastNameViewModel.CanContinue):
                    CanContinue = _lastNameViewModel.CanContinue;
                    break;
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        protected override Task<bool> ShouldPerformNavigationAsync()
        {
            // The inner model decides whether to proceed; there is no separate check here.
            return _lastNameViewModel?.ShouldPerformSubmitAsync();
        }

        protected override void ExtractValidators(IEnumerable<IValidator> validators)
        {
            _lastNameViewModel?.ExtractValidators(validators);
        }

        public override void ResetErrorsIndicators()
        {
            _lastNameViewModel?.ResetIndicators();
        }

        protected override object GetParameterEntry()
        {
            // The saved entry is the raw last-name string, which StartAsync reads back as a
            // string.
            return LastName;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _lastNameViewModel?.Cleanup();
            // After the inner reference is released, LastName returns null and its setters do
            // nothing.
            _lastNameViewModel = null;
        }
    }
}
