/*
 * Drives a two-step email change. First the user enters the new address twice; validation is
 * delegated to an inner EmailViewModel, and after a confirmation dialog the displayed page
 * switches to password confirmation. Then the password and the second email are sent as a change
 * request. Most email properties forward to the inner model and fall back to defaults once Cleanup
 * has dropped it, and its PropertyChanged events are relayed under the same names. StartAsync
 * loads the navigation parameter and the country configuration, and Retry simply runs StartAsync
 * again.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services;
using DradaDor.Core.Services.CustomErrorDialogs;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.IdentityProof;

namespace DradaDor.Core.Modules.UserProfile.EditEmail
{
    public class EditEmailViewModel : ViewModelBase, IViewModelWithCancel, IViewModelWithRetry,
        IViewModelWithServiceError
    {
        /// <summary>
        /// Not readonly because Cleanup sets it to null, which is why every accessor below uses
        /// null-conditional access instead of assuming it exists.
        /// </summary>
        private EmailViewModel _emailViewModel;

        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IUserProfileService _userProfileService;
        private readonly IDialogService _dialogService;
        private readonly IChangeEmailErrorDialogService _changeEmailPasswordErrorDialogService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        private ServiceErrorKind _serviceErrorKind;

        private bool _isMandatory;
        private bool _doesNeedVerification;
        /// <summary>
        /// Picks which dialog message ChangeEmailAsync shows; StartAsync sets it from the country
        /// configuration.
        /// </summary>
        private bool _isEmailLoginData;

        /// <summary>
        /// Switches the view between the EditEmail form and the ConfirmPassword step; Cleanup
        /// writes the field directly, bypassing Set.
        /// </summary>
        private EditEmailPage _displayedPage;

        public EditEmailPage DisplayedPage
        {
            get => _displayedPage;
            set => Set(ref _displayedPage, value);
        }

        public readonly string EmailText;
        public readonly string FirstEmailText;
        public readonly string SecondEmailText;

        /// <summary>
        /// False when there is no inner model, so nothing can proceed after Cleanup.
        /// </summary>
        public bool CanContinue => _emailViewModel?.CanContinue ?? false;
        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        public IAsyncCommand CancelAsyncCommand { get; }
        public IAsyncCommand ChangeEmailAsyncCommand { get; }
        public IAsyncCommand RetryAsyncCommand { get; }
        public IAsyncCommand<string> ConfirmPasswordAsyncCommand { get; }

        /// <summary>
        /// Writes are silently dropped when the inner model is gone; change notifications for these
        /// values come from the inner model through EmailViewModelOnPropertyChanged.
        /// </summary>
        public string FirstEmail
        {
            get => _emailViewModel?.FirstEmail;
            set
            {
                if (_emailViewModel != null)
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
                if (_emailViewModel != null)
                {
                    _emailViewModel.SecondEmail = value;
                }
            }
        }

        public bool IsMandatory
        {
            get => _isMandatory;
            set => Set(ref _isMandatory, value);
        }

        public bool DoesNeedVerification
        {
            set => Set(ref _doesNeedVerification, value);
        }

        public bool IsFirstEmailValid
        {
            // Defaults to true so no error indicator shows when the inner model is missing.
            get => _emailViewModel?.IsFirstEmailValid ?? true;
            set
            {
                if (_emailViewModel != null)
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
                if (_emailViewModel != null)
                {
                    _emailViewModel.IsSecondEmailValid = value;
                }
            }
        }
        public string FirstEmailInvalidErrorMessage
        {
            // Falls back to an empty string rather than null for binding.
            get => _emailViewModel?.FirstEmailInvalidErrorMessage ?? string.Empty;
            set
            {
                if (_emailViewModel != null)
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
                if (_emailViewModel != null)
                {
                    _emailViewModel.SecondEmailInvalidErrorMessage = value;
                }
            }
        }

        /// <summary>
        /// Used as the navigation key in every navigation call in this class.
        /// </summary>
        private static string NavigationKey => "EditEmail";
        /// <summary>
        /// Only stores dependencies and wraps each Execute method in a command; no data is loaded
        /// until StartAsync.
        /// </summary>
        public EditEmailViewModel(ITaskManagerFactory taskManagerFactory,
                                  ICacheUpdateService cacheUpdateService,
                                  IScaManager scaManager,
                                  IEventTracker eventTracker,
                                  INavigationService navigationService,
                                  IUserProfileService userProfileService,
                                  IDialogService dialogService,
                                  IChangeEmailErrorDialogService changeEmailPasswordErrorDialogService,
                                  ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                  EmailViewModel emailViewModel)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _emailViewModel = emailViewModel;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _userProfileService = userProfileService;
            _dialogService = dialogService;
            _changeEmailPasswordErrorDialogService = changeEmailPasswordErrorDialogService;
            _countryConfigurationProvider = countryConfigurationProvider;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            ChangeEmailAsyncCommand = Command.Async(ExecuteChangeEmailAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
            ConfirmPasswordAsyncCommand = Command<string>.Async(ExecuteConfirmPasswordAsync);
        }


        /// <summary>
        /// The request runs under TaskManager's cancellation token, and the follow-up navigation
        /// happens only when the request returned true, meaning no exception was caught.
        /// </summary>
        private async Task ExecuteConfirmPasswordAsync(string password)
        {
            if (await TaskManager.ExecuteWithCancellationToken(
                ct => EditEmailOnConfirmPasswordAsync(password, ct)))
            {
                await TaskManager.ExecuteWithCancellationToken(ct => _navigationService.NavigateToAsync(NavigationKey,
                    "DeleteAccountSuccess"));
            }
        }

        private async Task<bool> EditEmailOnConfirmPasswordAsync(string password, CancellationToken cancellationToken)
        {
            _eventTracker.Click("ConfirmPasswordEditEmailClicked", "EditEmail", "EditEmail");
            // Incremented before the try so the decrement in finally always pairs with it, whether
            // the request succeeds, fails or is cancelled.
            IncrementBusyCounter();

            try
            {
                // The confirmation field is sent as the new address; this step is reached only
                // after ChangeEmailAsync accepted both fields and the dialog.
                var requestChange = new RequestChangeEmail()
                {
                    IdentityProof = new PasswordIdentityProof(password),
                    NewEmail = SecondEmail
                };
                await _userProfileService.RequestChangeEmailAsync(requestChange, cancellationToken);
                // Reached only if the request did not throw; on failure the catch blocks run
                // instead and the user stays on the password page.
                await _navigationService.DismissModalAsync(NavigationKey, "UserProfile");

            }
            catch (ServiceException ex)
            {
                await TaskManager.ExecuteWithCancellationToken(
                    ct => _changeEmailPasswordErrorDialogService.ShowErrorDialogAsync(ex, ct));
                return false;
            }
            catch (Exception ex)
            {
                // Everything else, including an OperationCanceledException from cancellation, goes
                // to the general error handler and yields false.
                await TaskManager.ExecuteWithCancellationToken(ct => ErrorHandler.HandleErrorAsync(ex, ct));
                return false;
            }
            finally
            {
                DecrementBusyCounter();
            }

            return true;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                // A missing parameter leaves IsMandatory and DoesNeedVerification at their
                // previous values, which are false on the first start.
                var parameter = await ParameterReader.ReadAsync<EditEmailParameter>();
                if (parameter != null)
                {
                    IsMandatory = parameter.IsMandatory;
                    DoesNeedVerification = parameter.DoesNeedVerification;
                }
            }
            _emailViewModel?.ExtractValidators(null);
            // Cleared so a reopened or retried page shows no stale error indicators.
            IsFirstEmailValid = true;
            IsSecondEmailValid = true;

            var configurationFeatures = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken);
            // Missing configuration counts as login data; for example, a null result or a null
            // MyProfile section gives true, so the login-data message is used.
            _isEmailLoginData = configurationFeatures?.MyProfile?.IsEmailLoginData ?? true;
            // Cleared only after loading succeeds; if the configuration call throws, the previous
            // value remains.
            ServiceErrorKind = ServiceErrorKind.None;
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();

            // Subscribed only when the inner model exists; the unsubscribe below mirrors the same
            // null check.
            if (_emailViewModel != null) _emailViewModel.PropertyChanged += EmailViewModelOnPropertyChanged;
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();

            if (_emailViewModel != null) _emailViewModel.PropertyChanged -= EmailViewModelOnPropertyChanged;
        }

        private void EmailViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            var property = eventArgs.PropertyName;
            // The name is relayed unchanged, so the forwarding properties must keep the inner
            // model's names; for example, an inner FirstEmail change raises FirstEmail here and
            // refreshes bindings to this class.
            RaisePropertyChanged(property);
        }

        private Task ExecuteChangeEmailAsync() =>
            TaskManager.ExecuteWithCancellationToken(ChangeEmailAsync);

        private async Task ChangeEmailAsync(CancellationToken cancellationToken)
        {
            _eventTracker?.Click("EditEmailSubmitClicked", "EditEmail", "UserProfile");
            // Old indicators are cleared first so the errors shown reflect only the current input.
            _emailViewModel?.ResetErrorsIndicators();

            // The comparison is on a bool?, so when the inner model is null the result is null,
            // null == false is false, and the flow continues to the dialog instead of returning.
            if (_emailViewModel?.CheckValidity() == false)
            {
                return;
            }

            // The message depends on _isEmailLoginData; the result is false when the user
            // declines, which ends the flow here.
            var userAccepted = await _dialogService.ShowAsync(
                    Strings.Change_Email_Title,
                    _isEmailLoginData ? Strings.Change_Email_Popin_Message_When_Login_Data : Strings.Change_Email_Popin_Message,
                    Strings.Common_PopIn_Button_Cancel,
                    Strings.Common_PopIn_Ok,
                    true, cancellationToken);

            if (!userAccepted)
            {
                return;
            }

            // Only the page changes here; the request itself is sent later by
            // ConfirmPasswordAsyncCommand with the entered password.
            DisplayedPage = EditEmailPage.ConfirmPassword;
        }

        /// <summary>
        /// Unlike the other commands, this one is not routed through TaskManager and dismisses the
        /// modal directly.
        /// </summary>
        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click("EditEmailCancelClicked", "EditEmail", "UserProfile");
            return _navigationService.DismissModalAsync(NavigationKey,
                "UserProfile");
        }

        /// <summary>
        /// Reruns the whole start sequence, including reading the navigation parameter and
        /// reloading the configuration.
        /// </summary>
        private Task ExecuteRetryAsync() =>
            TaskManager.ExecuteWithCancellationToken(StartAsync);

        public void ResetFirstEmailErrorsIndicators()
        {
            _emailViewModel?.ResetFirstEmailErrorsIndicators();
        }

        public void ResetSecondEmailErrorsIndicators()
        {
            _emailViewModel?.ResetSecondEmailErrorsIndicators();
        }

        /// <summary>
        /// Resets indicators before checking; with no inner model it returns false, even though
        /// IsFirstEmailValid would report true.
        /// </summary>
        public bool CheckFirstEmailValidity()
        {
            ResetFirstEmailErrorsIndicators();

            return _emailViewModel?.CheckFirstEmailValidity() ?? false;
        }

        public bool CheckSecondEmailValidity()
        {
            ResetSecondEmailErrorsIndicators();

            return _emailViewModel?.CheckSecondEmailValidity() ?? false;
        }

        /// <summary>
        /// Inputs are cleared through the forwarding setters while the inner model still exists;
        /// after it is set to null, those setters would do nothing.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            ServiceErrorKind = ServiceErrorKind.None;
            FirstEmail = null;
            SecondEmail = null;
            FirstEmailInvalidErrorMessage = null;
            SecondEmailInvalidErrorMessage = null;
            _emailViewModel?.Cleanup();
            _emailViewModel = null;

            // Set back to the form page so the next display starts at the first step.
            _displayedPage = EditEmailPage.EditEmail;
        }
    }
}
