/*
 * Collects the email address for a password reset or an account activation, depending on the mode
 * received at start. Each text change hides the error and enables validation for any non-empty
 * input. Validation tracks the click and checks the format with an EmailFormatValidator that
 * StartAsync creates. An invalid address shows the error and disables the button. A valid one
 * sends the reset request under a timeout and then pushes the confirmation screen with the same
 * parameter, and failures from either step go to ErrorHandler.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.UserActions;
using DradaDor.Models.Navigation;

namespace DradaDor.Core.Modules.SetPassword
{
    public class SetEmailPasswordViewModel : ViewModelBase
    {
        private static string NavigationKey => "SetEmailPassword";

        private readonly INavigationService _navigationService;

        private readonly IUserActionsService _userActionsService;

        private readonly IEventTracker _eventTracker;

        private SetPasswordMode _setPasswordMode;

        public SetPasswordMode SetPasswordMode => _setPasswordMode;

        private bool _canValidate;

        public bool CanValidate
        {
            get => _canValidate;
            private set => Set(ref _canValidate, value);
        }

        private bool _displayError;

        public bool DisplayError
        {
            get => _displayError;
            private set => Set(ref _displayError, value);
        }

        private string _eventPage;

        public IAsyncCommand CloseButtonAsyncCommand { get; }

        public IAsyncCommand<string> EmailTextChangedAsyncCommand { get; }

        public IAsyncCommand<string> ValidateEmailAsyncCommand { get; }

        /// <summary>
        /// Forwarded unchanged to the confirmation screen, so that screen reads the same mode.
        /// </summary>
        private SetPasswordParameter _parameter;

        /// <summary>
        /// Created in StartAsync and cleared in Cleanup; while it is null, ValidateEmailAsync
        /// treats every address as invalid.
        /// </summary>
        private EmailFormatValidator _emailValidator;
        public SetEmailPasswordViewModel(ITaskManagerFactory taskManagerFactory,
                                         ICacheUpdateService cacheUpdateService,
                                         IScaManager scaManager,
                                         INavigationService navigationService,
                                         IUserActionsService userActionsService,
                                         IEventTracker eventTracker)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _userActionsService = userActionsService;
            _eventTracker = eventTracker;
            CloseButtonAsyncCommand = Command.Async(CloseButtonAsync);
            EmailTextChangedAsyncCommand = Command<string>.Async(EmailTextChangedAsync);
            ValidateEmailAsyncCommand = Command<string>.Async(ValidateEmailAsync);
        }


        private Task CloseButtonAsync()
        {
            _eventTracker?.Click(
                string.Empty,
                _eventPage,
                "IntroductivePage");

            return _navigationService?.DismissModalAsync(NavigationKey, "IntroductivePage") ??
                   Task.CompletedTask;
        }

        /// <summary>
        /// Any edit hides a previous format error before the button state is recomputed.
        /// </summary>
        private Task EmailTextChangedAsync(string email)
        {
            DisplayError = false;

            CheckEmailLength(email);

            return Task.CompletedTask;
        }

        private void CheckEmailLength(string email)
        {
            // Only null or an empty string disables the button; whitespace such as " " counts as
            // input and is left for the format check to reject.
            if (string.IsNullOrEmpty(email) ||
                email.Length < 1)
            {
                CanValidate = false;

                return;
            }

            CanValidate = true;
        }

        private async Task ValidateEmailAsync(string email)
        {
            // The tracked destination is named after the confirmation page for the current mode,
            // with any mode other than ResetPassword counted as activation.
            var eventClickButtonViewModel = SetPasswordMode == SetPasswordMode.ResetPassword
                ? "EmailPasswordConfirmationResetPassword"
                : "EmailPasswordConfirmationActivateAccount";

            _eventTracker?.Click(string.Empty, _eventPage, eventClickButtonViewModel);

            // A null validator gives null, which is not true, so the address is treated as
            // invalid.
            if (_emailValidator?.CheckRule(email) != true)
            {
                DisplayError = true;

                CanValidate = false;

                return;
            }

            // The request runs under the task manager's timeout, which supplies the cancellation
            // token.
            await TaskManager.ExecuteWithTimeout(ct => RequestPasswordResetAsync(email, ct));
        }

        private async Task RequestPasswordResetAsync(string email, CancellationToken cancellationToken)
        {
            // The increment happens before the try and the decrement in the finally, so the busy
            // count stays balanced even when the request or navigation throws.
            IncrementBusyCounter();

            try
            {
                // A null service skips the request, but navigation to the confirmation still
                // happens.
                if (_userActionsService != null)
                {
                    await _userActionsService.RequestPasswordResetAsync(email, cancellationToken);
                }

                if (_navigationService != null)
                {
                    await _navigationService.NavigateToAsync(
                        SetEmailPasswordViewModel.NavigationKey,
                        "EmailPasswordConfirmation",
                        _parameter);
                }
            }
            catch (Exception ex)
            {
                // Any exception is passed to ErrorHandler; if the request throws, the navigation
                // is skipped.
                await TaskManager.ExecuteWithCancellationToken(ct => ErrorHandler.HandleErrorAsync(ex, ct));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <inheritdoc />
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // The validator is created before the parameter checks, so validation works even when
            // no parameter arrives.
            _emailValidator = new EmailFormatValidator();

            if (ParameterReader == null)
            {
                return;
            }

            _parameter = await ParameterReader.ReadAsync<SetPasswordParameter>();

            // Without a parameter, the mode stays as it was, _eventPage stays null and no display
            // event is sent.
            if (_parameter == null)
            {
                return;
            }

            _setPasswordMode = _parameter.SetPasswordMode;

            _eventPage = SetPasswordMode == SetPasswordMode.ResetPassword
                ? "SetEmailPasswordResetPassword"
                : "SetEmailPasswordActivateAccount";

            _eventTracker?.Display(string.Empty, _eventPage);
        }

        /// <inheritdoc />
        public override void Cleanup()
        {
            base.Cleanup();

            // The backing fields are reset directly, so CanValidate and DisplayError raise no
            // change notification here.
            _setPasswordMode = SetPasswordMode.None;

            _canValidate = false;

            _displayError = false;

            _parameter = null;
            _emailValidator = null;
        }
    }
}
