/*
 * Lets a signed-in user change their password by wrapping a PasswordViewModel: on start it loads
 * the country features configuration, hands the password validators to the inner model, forwards
 * the inner model's property changes and mirrors its CanContinue. Confirm sends the current and
 * new password through the user profile service and moves StepPage to Success, or shows an error
 * dialog when a ServiceException is thrown. Back, when StepPage is Introduction, and the
 * introductive page command both sign the user out and navigate to IntroductivePage. After Cleanup
 * the inner model is null, and the forwarding members then do nothing or return null or false.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Services;
using DradaDor.Core.Services.CustomErrorDialogs;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.UserProfile
{
    public class EditPasswordViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly ILogoutService _logoutService;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly INotificationService _notificationService;
        private readonly IEditPasswordErrorDialogService _passwordErrorsDialogService;
        private readonly IUserProfileService _userProfileService;

        /// <summary>
        /// Holds the password arrays, the validators and the error flags. Cleanup sets it to null,
        /// which is why every member here checks it for null first.
        /// </summary>
        private PasswordViewModel _passwordViewModel;

        /// <summary>
        /// Copied from the inner model in PasswordViewModelPropertyChanged rather than read
        /// through, so a change raises this model's own notification.
        /// </summary>
        private bool _canContinue;

        /// <summary>
        /// Decides what Back does: at Introduction it signs out, and at any other step it dismisses
        /// the modal.
        /// </summary>
        private EditPasswordStep _stepPage;

        /// <summary>
        /// Write-only; the command is handed to the inner model and is dropped once Cleanup has
        /// run.
        /// </summary>
        public IReverseAsyncCommand ClearPasswordFieldsCommand
        {
            set
            {
                if (_passwordViewModel != null)
                    _passwordViewModel.ClearPasswordFieldsAsyncCommand = value;
            }
        }

        /// <summary>
        /// Used as the origin both when dismissing the modal and when navigating to the
        /// introductive page.
        /// </summary>
        private static string NavigationKey => "EditPassword";

        public List<ValidatorCellViewModel> PasswordFormatValidatorViewModels => _passwordViewModel?.PasswordFormatValidatorViewModels;

        /// <summary>
        /// The passwords are kept as char arrays and turned into strings only when
        /// ChangePasswordAsync sends them.
        /// </summary>
        public char[] CurrentPassword
        {
            get { return _passwordViewModel?.CurrentPassword; }
            set
            {
                if (_passwordViewModel != null)
                    _passwordViewModel.CurrentPassword = value;
            }
        }

        public char[] FirstPassword
        {
            get { return _passwordViewModel?.FirstPassword; }
            set
            {
                if (_passwordViewModel != null)
                    _passwordViewModel.FirstPassword = value;
            }
        }

        /// <summary>
        /// Write-only here; the value goes straight to the inner model.
        /// </summary>
        public char[] SecondPassword
        {
            set
            {
                if (_passwordViewModel != null)
                    _passwordViewModel.SecondPassword = value;
            }
        }

        /// <summary>
        /// Reads as false once the inner model is gone.
        /// </summary>
        public bool DoPasswordsMismatch => _passwordViewModel?.DoPasswordsMismatch ?? false;

        public bool IsPasswordFormatInvalid => _passwordViewModel?.IsPasswordFormatInvalid ?? false;

        public bool CanContinue
        {
            get => _canContinue;
            protected set => Set(ref _canContinue, value);
        }

        /// <summary>
        /// Reset to Undefined at the start of each load and set from the kind of the
        /// ServiceException that stopped it.
        /// </summary>
        public ServiceErrorKind ServiceErrorKind { get; private set; }

        public IAsyncCommand RetryAsyncCommand { get; }

        public IAsyncCommand BackAsyncCommand { get; }

        public IAsyncCommand ConfirmCommandAsync { get; }

        public EditPasswordStep StepPage
        {
            get => _stepPage;
            set => Set(ref _stepPage, value);
        }

        public IAsyncCommand NavigateToIntroductivePageAsyncCommand { get; }
        public EditPasswordViewModel(ITaskManagerFactory taskManagerFactory,
                                     ICacheUpdateService cacheUpdateService,
                                     IScaManager scaManager,
                                     ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                     ILogoutService logoutService,
                                     IEventTracker eventTracker,
                                     INavigationService navigationService,
                                     INotificationService notificationService,
                                     IEditPasswordErrorDialogService passwordErrorsDialogService,
                                     IUserProfileService userProfileService,
                                     PasswordViewModel passwordViewModel)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _passwordViewModel = passwordViewModel;
            _countryConfigurationProvider = countryConfigurationProvider;
            _logoutService = logoutService;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _notificationService = notificationService;
            _passwordErrorsDialogService = passwordErrorsDialogService;
            _userProfileService = userProfileService;
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
            BackAsyncCommand = Command.Async(ExecuteBackAsync);
            ConfirmCommandAsync = Command.Async(ExecuteConfirmAsync);
            NavigateToIntroductivePageAsyncCommand = Command.Async(ExecuteNavigateToIntroductivePageAsync);
        }


        /// <summary>
        /// Runs again on retry and does nothing once Cleanup has nulled the inner model.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (_passwordViewModel == null)
                return;

            // The configuration load is awaited inside the try, so its failures reach the catches.
            try
            {
                // Cleared first so that a successful retry does not keep the previous error kind.
                ServiceErrorKind = ServiceErrorKind.Undefined;
                await SetPasswordValidatorsAsync(cancellationToken);
            }
            catch (ServiceException ex)
            {
                ServiceErrorKind = ex.ErrorKind;
                // Service errors record their kind and go to the internal handler; other
                // exceptions are handled below inside a TaskManager call that supplies a
                // cancellation token.
                await ErrorHandler.HandleInternalErrorAsync(ex);
            }
            catch (Exception ex)
            {
                await TaskManager.ExecuteWithCancellationToken(ct => ErrorHandler.HandleErrorAsync(ex, ct));
            }
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();

            if (_passwordViewModel != null)
                _passwordViewModel.PropertyChanged += PasswordViewModelPropertyChanged;
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();

            if (_passwordViewModel != null)
                _passwordViewModel.PropertyChanged -= PasswordViewModelPropertyChanged;
        }

        private async Task SetPasswordValidatorsAsync(CancellationToken cancellationToken)
        {
            // A missing configuration, MyProfile or Constraints leaves the inner model's
            // validators unchanged, with no error raised.
            var constraintsConfs = (await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true))?.MyProfile?.Constraints;
            if (constraintsConfs != null)
            {
                foreach (var confValidator in constraintsConfs)
                {
                    // Only entries keyed Password are used, and each matching entry runs its own
                    // extract and notification.
                    if (confValidator != null && confValidator.Key == PersonalDataType.Password)
                    {
                        var defaultValidators = new List<IValidator>();
                        foreach (var conf in confValidator.Validators)
                            defaultValidators.Add(conf?.ToValidator());

                        _passwordViewModel?.ExtractValidators(defaultValidators);
                        // PasswordFormatValidatorViewModels is read through from the inner model,
                        // so the view has to be told explicitly that it changed.
                        RaisePropertyChanged(nameof(PasswordFormatValidatorViewModels));
                    }
                }
            }
        }

        private Task ExecuteRetryAsync()
        {
            // Retry reruns the whole start, including the configuration load.
            return TaskManager.ExecuteWithCancellationToken(StartAsync);
        }

        private Task ExecuteConfirmAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(ChangePasswordAsync);
        }

        /// <summary>
        /// Sends the current and the new password once the form passes its rules; the success
        /// step then offers the way out, which signs the user out.
        /// </summary>
        private async Task ChangePasswordAsync(CancellationToken cancellationToken)
        {
            // Returns without tracking or sending anything when the inner model is gone or its
            // check returns false.
            if (_passwordViewModel == null || !await _passwordViewModel.ShouldPerformNavigationAsync())
                return;

            _eventTracker?.Click("EditPasswordConfirmClicked", "EditPassword", "EditPassword");
            // Paired with the decrement in finally, so the busy state ends even when the call
            // throws.
            IncrementBusyCounter();
            try
            {
                await _userProfileService.ChangeUserPasswordAsync(new UserPassword
                {
                    CurrentPassword = new string(CurrentPassword ?? Array.Empty<char>()),
                    NewPassword = new string(FirstPassword)
                }, cancellationToken);
                // Reached only after the service call returns. A ServiceException leaves the step
                // unchanged, and any other exception passes through after the finally block.
                StepPage = EditPasswordStep.Success;
            }
            catch (ServiceException ex)
            {
                await _passwordErrorsDialogService.ShowErrorDialogAsync(ex, cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private Task ExecuteBackAsync()
        {
            _eventTracker?.Click("EditPasswordCancelClicked", "EditPassword", "UserProfile");

            // For example, from Success, Back dismisses the modal back to UserProfile instead of
            // signing out.
            if (StepPage == EditPasswordStep.Introduction)
                return LogoutAsync();

            return _navigationService.DismissModalAsync(NavigationKey, nameof(UserProfile));
        }

        private Task ExecuteNavigateToIntroductivePageAsync()
        {
            _eventTracker.Click("Logout", "EditPassword", "IntroductivePage");
            return LogoutAsync();
        }

        /// <summary>
        /// Notifications are unregistered and cleared first, then the logout runs, then navigation.
        /// If either service call throws, navigation is skipped and the busy counter is still
        /// decremented.
        /// </summary>
        private async Task LogoutAsync()
        {
            try
            {
                IncrementBusyCounter();
                await TaskManager.ExecuteWithTimeout(ct => _notificationService.UnregisterAndClearAsync(ct));
                await TaskManager.ExecuteWithTimeout(ct => _logoutService.LogoutAsync(ct));

                await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private void PasswordViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // CanContinue is copied into this model's own property; every other name is
                // re-raised unchanged so that the forwarding properties refresh in the view.
                case nameof(PasswordViewModel.CanContinue):
                    if (_passwordViewModel != null)
                        CanContinue = _passwordViewModel.CanContinue;
                    break;
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        public void ClearPasswordFields()
        {
            // Delegates to the inner model and does nothing after Cleanup.
            _passwordViewModel?.ClearPasswords();
        }

        public void ResetErrorsIndicators()
        {
            _passwordViewModel?.ResetErrorsIndicators();
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Reset here because, once the inner model is released, nothing else updates this
            // value.
            CanContinue = false;

            _passwordViewModel?.Cleanup();
            _passwordViewModel = null;

            // Returns the step to its enum default, so a reused instance starts from that step.
            StepPage = default;
        }
    }
}
