/*
 * Runs the password step of account creation as a thin layer over an inner password view model.
 * Write-only properties pass the two entered passwords and the clear command from the view into
 * it, and read-only properties expose its validator cells and error flags. On start it hands it
 * the e-mail, first name and last name stored by earlier wizard steps, then starts the base. Its
 * CanContinue changes are copied into this view model's CanContinue and other changes are
 * re-raised; navigation checks, validators, error reset and clearing are delegated to it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services.Account;
using DradaDor.Models;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class CreateAccountPasswordViewModel : CreateAccountViewModelBase
    {
        /// <summary>
        /// Owned by this step and nulled in Cleanup, after which most members become no-ops or
        /// return null or false through their null checks.
        /// </summary>
        private DradaDor.Core.Modules.UserData.PasswordViewModel _passwordViewModel;

        /// <summary>
        /// Set by ExtractValidators, passed on to the inner view model, and cleared in Cleanup.
        /// </summary>
        private IEnumerable<IValidator> _validators;

        public override string Step => "Password";

        protected override object GetParameterEntry()
        {
            // The step's wizard value is the first password as a char array, or null once the
            // inner view model is gone.
            return _passwordViewModel?.FirstPassword;
        }

        /// <summary>
        /// Write-only, so the view pushes the entry into the inner view model and this class never
        /// exposes it for reading; a set after Cleanup is dropped.
        /// </summary>
        public char[] FirstPassword
        {
            set
            {
                if (_passwordViewModel != null)
                {
                    _passwordViewModel.FirstPassword = value;
                }
            }
        }

        public char[] SecondPassword
        {
            set
            {
                if (_passwordViewModel != null)
                {
                    _passwordViewModel.SecondPassword = value;
                }
            }
        }
        public IReverseAsyncCommand ClearPasswordFieldsAsyncCommand
        {
            set
            {
                if (_passwordViewModel != null)
                {
                    _passwordViewModel.ClearPasswordFieldsAsyncCommand = value;
                }
            }
        }

        /// <summary>
        /// Read through from the inner view model on each access, so it reflects whatever
        /// validators were last passed to it.
        /// </summary>
        public List<ValidatorCellViewModel> PasswordFormatValidatorViewModels => _passwordViewModel?.PasswordFormatValidatorViewModels;

        /// <summary>
        /// Both flags read false when there is no inner view model.
        /// </summary>
        public bool DoPasswordsMismatch => _passwordViewModel?.DoPasswordsMismatch ?? false;

        public bool IsPasswordFormatInvalid => _passwordViewModel?.IsPasswordFormatInvalid ?? false;

        public CreateAccountPasswordViewModel(ITaskManagerFactory taskManagerFactory,
                                              ICacheUpdateService cacheUpdateService,
                                              INavigationService navigationService,
                                              ICreateAccountService createAccountService,
                                              IEventTracker eventTracker,
                                              IDialogService dialogService,
                                              PasswordViewModel passwordViewModel,
                                              IScaManager scaManager) : base(taskManagerFactory,
                                                                                  cacheUpdateService,
                                                                                  navigationService,
                                                                                  createAccountService,
                                                                                  eventTracker,
                                                                                  dialogService,
                                                                                  scaManager)
        {
            _passwordViewModel = passwordViewModel;
            // Hides the current-password field of the inner view model, since this step takes only
            // the new password and its confirmation.
            _passwordViewModel.IsCurrentPasswordFieldVisible = false;
        }

        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            if (_passwordViewModel != null)
            {
                // Values are filled in before base.StartAsync runs. The Email parameter is cast,
                // not converted: a null parameter gives a null e-mail, while a value of another
                // type throws InvalidCastException.
                _passwordViewModel.Email = ((EmailAccountWizard)WizardService.GetParameter("Email"))?.FirstEmail;
                _passwordViewModel.FirstName = WizardService.GetParameter("CreateAccountFirstName");
                _passwordViewModel.LastName = WizardService.GetParameter("LastName");
            }

            return base.StartAsync(cancellationToken);
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();

            if (_passwordViewModel != null)
            {
                _passwordViewModel.PropertyChanged += PasswordViewModelPropertyChanged;
            }
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();

            if (_passwordViewModel != null)
            {
                _passwordViewModel.PropertyChanged -= PasswordViewModelPropertyChanged;
            }
        }

        private void PasswordViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // CanContinue is not re-raised as is; its value is copied into this view model's own
            // CanContinue. Every other property name is forwarded unchanged.
            switch (e.PropertyName)
            {
                case nameof(CanContinue):
                {
                    if (_passwordViewModel != null)
                    {
                        CanContinue = _passwordViewModel.CanContinue;
                    }
                }
                    break;
                default:
                {
                    RaisePropertyChanged(e.PropertyName);
                }
                    break;
            }
        }

        protected override Task<bool> ShouldPerformNavigationAsync()
        {
            // Whether to navigate is decided entirely by the inner view model.
            return _passwordViewModel?.ShouldPerformNavigationAsync();
        }

        protected override void ExtractValidators(IEnumerable<IValidator> validators)
        {
            _validators = validators;
            _passwordViewModel?.ExtractValidators(_validators);
            // PasswordFormatValidatorViewModels is read from the inner view model, which receives
            // the validators on the line above, so the change is raised here for views bound to
            // the list.
            RaisePropertyChanged(nameof(PasswordFormatValidatorViewModels));
        }

        public override void ResetErrorsIndicators()
        {
            _passwordViewModel?.ResetErrorsIndicators();
        }

        public void ClearPasswords()
        {
            _passwordViewModel?.ClearPasswords();
        }

        public override void Cleanup()
        {
            // Base cleanup runs first, then the inner view model is cleaned and dropped along with
            // the validators.
            base.Cleanup();
            _passwordViewModel?.Cleanup();
            _passwordViewModel = null;
            _validators = null;
        }
    }
}
