/*
 * Drives the email step of the account creation wizard by wrapping an injected EmailViewModel that
 * holds an email and its confirmation. Each forwarding property reads from and writes to that
 * inner model, and its change events are re-raised here so the view can bind to this class. On
 * start it restores both addresses from the wizard entry for the step, runs the inner validity
 * check and mirrors CanContinue. Before navigation it checks validity again and proceeds only when
 * both fields are valid. It saves both addresses as one EmailAccountWizard entry in string form.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services.Account;
using DradaDor.Localization;
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class CreateAccountEmailViewModel : CreateAccountViewModelBase
    {
        /// <summary>
        /// Set to null by Cleanup; after that the getters return defaults (null addresses, true
        /// flags, empty messages) and the setters do nothing.
        /// </summary>
        private EmailViewModel _emailViewModel;

        /// <summary>
        /// These localized texts are read once, when the instance is created.
        /// </summary>
        public readonly string EmailText = Strings.Create_Account_Email_Step_Title;
        public readonly string FirstEmailText = Strings.Create_Account_Email_Step_Email_PlaceHolder;
        public readonly string SecondEmailText = Strings.Create_Account_Email_Step_ConfirmEmail_PlaceHolder;

        public override string Step => "Email";

        public string FirstEmail
        {
            get => _emailViewModel?.FirstEmail;
            set
            {
                if(_emailViewModel != null)
                {
                    _emailViewModel.FirstEmail = value;
                }
            }
        }

        public string SecondEmail
        {
            get => _emailViewModel?.SecondEmail;
            set
            {
                if(_emailViewModel != null)
                {
                    _emailViewModel.SecondEmail = value;
                }
            }
        }

        /// <summary>
        /// Reports true when there is no inner model, so no error state is shown.
        /// </summary>
        public bool IsFirstEmailValid
        {
            get => _emailViewModel?.IsFirstEmailValid ?? true;
            set
            {
                if(_emailViewModel != null)
                {
                    _emailViewModel.IsFirstEmailValid = value;
                }
            }
        }

        public bool IsSecondEmailValid
        {
            get => _emailViewModel?.IsSecondEmailValid ?? true;
            set
            {
                if(_emailViewModel != null)
                {
                    _emailViewModel.IsSecondEmailValid = value;
                }
            }
        }

        public string FirstEmailInvalidErrorMessage
        {
            get => _emailViewModel?.FirstEmailInvalidErrorMessage ?? string.Empty;
            set
            {
                if(_emailViewModel != null)
                {
                    _emailViewModel.FirstEmailInvalidErrorMessage = value;
                }
            }
        }

        public string SecondEmailInvalidErrorMessage
        {
            get => _emailViewModel?.SecondEmailInvalidErrorMessage ?? string.Empty;
            set
            {
                if(_emailViewModel != null)
                {
                    _emailViewModel.SecondEmailInvalidErrorMessage = value;
                }
            }
        }

        protected override object GetParameterEntry()
        {
            // Both addresses go into one EmailAccountWizard, and the wizard entry stores its
            // string form.
            return new EmailAccountWizard(_emailViewModel?.FirstEmail, _emailViewModel?.SecondEmail).ToString();
        }

        public CreateAccountEmailViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            ICreateAccountService createAccountService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            EmailViewModel emailViewModel,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, navigationService, createAccountService, eventTracker, dialogService, scaManager)
        {
            _emailViewModel = emailViewModel;
        }

        /// <summary>
        /// Lets callers store the current addresses under Step without navigating; a null entry is
        /// not stored.
        /// </summary>
        public void SaveParameterEntry()
        {
            object parameter = GetParameterEntry();
            if(parameter != null)
            {
                WizardService.AddParameter(Step, parameter);
            }
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(cancellationToken);

            // The step's entry is fetched once for each field; if the entry is missing, each
            // address falls back to an empty string.
            FirstEmail = ((EmailAccountWizard)WizardService.GetParameter(Step))?.FirstEmail ?? string.Empty;
            SecondEmail = ((EmailAccountWizard)WizardService.GetParameter(Step))?.SecondEmail ?? string.Empty;

            if(_emailViewModel != null)
            {
                // Writes the inner model's own flags back through the forwarding setters before
                // CheckValidity recomputes them.
                IsFirstEmailValid = _emailViewModel.IsFirstEmailValid;
                IsSecondEmailValid = _emailViewModel.IsSecondEmailValid;

                _emailViewModel.CheckValidity();
                // CanContinue is copied only after CheckValidity has run on the restored
                // addresses.
                CanContinue = _emailViewModel.CanContinue;
            }
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();
            if(_emailViewModel != null)
            {
                _emailViewModel.PropertyChanged += OnEmailViewModelPropertyChanged;
            }
        }

        /// <summary>
        /// Keeps this model's bindings in step with the inner model, and works only between
        /// SubscribeToServiceEvents and UnsubscribeFromServiceEvents.
        /// </summary>
        private void OnEmailViewModelPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            string propertyName = eventArgs.PropertyName;

            switch(propertyName)
            {
                case nameof(CanContinue):
                    // CanContinue is copied into the base property and not raised again here.
                    CanContinue = _emailViewModel.CanContinue;
                    break;
                case nameof(IsFirstEmailValid):
                    // Each known name copies the inner value back through the forwarding setter,
                    // which targets the same inner model, and then raises the same name on this
                    // model.
                    IsFirstEmailValid = _emailViewModel.IsFirstEmailValid;
                    RaisePropertyChanged(propertyName);
                    break;
                case nameof(IsSecondEmailValid):
                    IsSecondEmailValid = _emailViewModel.IsSecondEmailValid;
                    RaisePropertyChanged(propertyName);
                    break;
                case nameof(FirstEmailInvalidErrorMessage):
                    FirstEmailInvalidErrorMessage = _emailViewModel.FirstEmailInvalidErrorMessage;
                    RaisePropertyChanged(propertyName);
                    break;
                case nameof(SecondEmailInvalidErrorMessage):
                    SecondEmailInvalidErrorMessage = _emailViewModel.SecondEmailInvalidErrorMessage;
                    RaisePropertyChanged(propertyName);
                    break;
                case nameof(FirstEmail):
                    FirstEmail = _emailViewModel.FirstEmail;
                    RaisePropertyChanged(propertyName);
                    break;
                case nameof(SecondEmail):
                    SecondEmail = _emailViewModel.SecondEmail;
                    RaisePropertyChanged(propertyName);
                    break;
                default:
                    // Names this class does not forward are raised again unchanged.
                    RaisePropertyChanged(propertyName);
                    break;
            }
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();
            if(_emailViewModel != null)
            {
                _emailViewModel.PropertyChanged -= OnEmailViewModelPropertyChanged;
            }
        }

        protected override Task<bool> ShouldPerformNavigationAsync()
        {
            // Validity is recomputed when the user submits, and the notifications that follow make
            // the view show the current error state.
            _emailViewModel?.CheckValidity();

            RaisePropertyChanged(nameof(IsFirstEmailValid));
            RaisePropertyChanged(nameof(IsSecondEmailValid));
            RaisePropertyChanged(nameof(CanContinue));

            // For example, a well-formed first address with a confirmation that fails the inner
            // model's check gives true and false, so navigation is refused. With no inner model
            // both flags read true, so navigation proceeds.
            bool wereEmailsValid = IsFirstEmailValid && IsSecondEmailValid;
            return Task.FromResult(wereEmailsValid);
        }

        protected override void ExtractValidators(IEnumerable<IValidator> validators)
        {
            _emailViewModel?.ExtractValidators(validators);
        }

        public override void ResetErrorsIndicators()
        {
            // After the inner reset, all five dependent names are raised so the view drops any
            // shown errors.
            _emailViewModel?.ResetErrorsIndicators();

            RaisePropertyChanged(nameof(IsFirstEmailValid));
            RaisePropertyChanged(nameof(IsSecondEmailValid));
            RaisePropertyChanged(nameof(FirstEmailInvalidErrorMessage));
            RaisePropertyChanged(nameof(SecondEmailInvalidErrorMessage));
            RaisePropertyChanged(nameof(CanContinue));
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // The addresses are cleared through the inner model before it is cleaned up and
            // dropped.
            FirstEmail = default;
            SecondEmail = default;

            _emailViewModel?.Cleanup();
            _emailViewModel = null;

            // At this point the inner model is null, so these setters do nothing and the flags
            // already read true; only CanContinue, which belongs to the base class, is actually
            // set.
            IsFirstEmailValid = true;
            IsSecondEmailValid = true;
            CanContinue = true;
        }
    }
}
