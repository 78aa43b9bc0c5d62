/*
 * Drives a paged account-deletion screen. StartAsync reads country feature configuration to decide
 * whether a warnings page exists and where it points. The confirm-deletion command moves
 * DisplayedPage forward: from ConfirmationRequest through a confirmation dialog to Warnings or
 * Password, and from any other page to Password. The confirm-password command sends a password
 * proof to the account service and navigates to the success screen only when that call succeeds.
 * Failures are shown either through the dedicated deletion error dialog or through the generic
 * error handler.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Account;
using DradaDor.Core.Services.CustomErrorDialogs;
using DradaDor.Models.Enums;
using DradaDor.Models.IdentityProof;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.UserProfile.DeleteAccount
{
    public class DeleteAccountViewModel : ViewModelBase, IViewModelWithCancel
    {
        /// <summary>
        /// Evaluates to the text "DeleteAccount", which serves both as the navigation key and as
        /// the page name in click tracking.
        /// </summary>
        private const string NavigationKey = nameof(DeleteAccount);
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IAccountService _accountService;
        private readonly ILanguageService _languageService;
        private readonly IDeleteAccountErrorDialogService _deleteAccountPasswordErrorDialogService;
        private readonly ICountryFeaturesConfigurationProvider _featuresConfiguration;

        private string _warningsUrl;
        private string _acceptedLanguages;
        /// <summary>
        /// Set only in StartAsync from the feature list; it decides whether the Warnings page
        /// follows the confirmation dialog.
        /// </summary>
        private bool _hasWarnings;
        private bool _hasAgreedTheTerms;
        private DeleteAccountPage _displayedPage;

        public IAsyncCommand ConfirmDeletionAsyncCommand { get; }
        public IAsyncCommand CancelAsyncCommand { get; }
        public IAsyncCommand<string> ConfirmPasswordAsyncCommand { get; }
        public DeleteAccountPage DisplayedPage
        {
            get => _displayedPage;
            set => Set(ref _displayedPage, value);
        }

        public string WarningsUrl
        {
            get => _warningsUrl;
            set => Set(ref _warningsUrl, value);
        }

        public string AcceptedLanguages
        {
            get => _acceptedLanguages;
            set => Set(ref _acceptedLanguages, value);
        }

        public bool HasAgreedTheTerms
        {
            get => _hasAgreedTheTerms;
            set => Set(ref _hasAgreedTheTerms, value);
        }
        public IAsyncCommand LoadAsyncCommand { get; }
        /// <summary>
        /// Assigned from outside and readable only here; LoadAsyncCommand runs it when it is set.
        /// </summary>
        public IReverseAsyncCommand LoadReverseAsyncCommand { private get; set; }
        public DeleteAccountViewModel(ITaskManagerFactory taskManagerFactory,
                                      ICacheUpdateService cacheUpdateService,
                                      IScaManager scaManager,
                                      IEventTracker eventTracker,
                                      INavigationService navigationService,
                                      IDialogService dialogService,
                                      IAccountService accountService,
                                      ILanguageService languageService,
                                      IDeleteAccountErrorDialogService deleteAccountPasswordErrorDialogService,
                                      ICountryFeaturesConfigurationProvider featuresConfiguration)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _dialogService = dialogService;
            _accountService = accountService;
            _languageService = languageService;
            _deleteAccountPasswordErrorDialogService = deleteAccountPasswordErrorDialogService;
            _featuresConfiguration = featuresConfiguration;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            ConfirmPasswordAsyncCommand = Command<string>.Async(ExecuteConfirmPasswordAsync);
            LoadAsyncCommand = Command.Async(ExecuteLoadCommandAsync);
            ConfirmDeletionAsyncCommand = Command.Async(ExecuteDeleteAccountAsync);
        }


        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            var featuresConfiguration = await _featuresConfiguration.GetFeaturesConfigurationAsync(cancellationToken, true);
            // A missing configuration or feature list means no warnings page and an empty warnings
            // URL.
            _hasWarnings = featuresConfiguration?.Features?.Contains(Feature.ConfigurationDeleteAccountWarnings) ?? false;
            WarningsUrl = featuresConfiguration?.DeleteAccountWarningsUrl ?? string.Empty;
            AcceptedLanguages = _languageService.GetAcceptLanguages();
            // Written to the field directly, so the terms checkbox starts unticked on every start.
            _hasAgreedTheTerms = false;
        }
        /// <summary>
        /// Keeps the busy counter raised while the external reverse command runs, and lowers it in
        /// finally. Any exception goes to the retry-capable error handler; when that handler
        /// returns true, a change for WarningsUrl is raised.
        /// </summary>
        private async Task ExecuteLoadCommandAsync()
        {
            try
            {
                IncrementBusyCounter();

                if (LoadReverseAsyncCommand != null)
                {
                    await LoadReverseAsyncCommand.ExecuteAsync();
                }
            }
            catch (Exception ex)
            {
                await TaskManager.ExecuteWithCancellationToken(async ct =>
                {
                    if (await ErrorHandler.HandleErrorWithRetryAsync(ex, ct))
                    {
                        RaisePropertyChanged(nameof(WarningsUrl));
                    }
                });
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Despite its name, this only moves between pages under the task manager's token; the
        /// service call happens in DeleteAccountOnConfirmPasswordAsync.
        /// </summary>
        private Task ExecuteDeleteAccountAsync() => TaskManager.ExecuteWithCancellationToken(DeleteAccountAsync);

        private async Task ExecuteConfirmPasswordAsync(string password)
        {
            var isPasswordConfirmed =
                await TaskManager.ExecuteWithCancellationToken(
                    ct => DeleteAccountOnConfirmPasswordAsync(password, ct)
                );
            // On false the error has already been shown, and the user stays on the password page.
            if (isPasswordConfirmed)
            {
                await TaskManager.ExecuteWithCancellationToken(
                    ct => _navigationService.NavigateToAsync(NavigationKey, "DeleteAccountSuccess")
                );
            }
        }

        /// <summary>
        /// Returns true only when DeleteAsync completes without an exception. A ServiceException
        /// goes to the deletion error dialog, and any other exception goes to the generic handler.
        /// The finally block lowers the busy counter on both failure paths as well as on success.
        /// </summary>
        private async Task<bool> DeleteAccountOnConfirmPasswordAsync(string password, CancellationToken cancellationToken)
        {
            _eventTracker.Click("ConfirmPasswordDeleteAccountClicked", NavigationKey, NavigationKey);

            IncrementBusyCounter();
            try
            {
                var passwordIdentityProof = new PasswordIdentityProof(password);
                await _accountService.DeleteAsync(passwordIdentityProof, cancellationToken);
            }
            catch (ServiceException ex)
            {
                await _deleteAccountPasswordErrorDialogService.ShowErrorDialogAsync(ex, cancellationToken);
                return false;
            }
            catch (Exception ex)
            {
                await ErrorHandler.HandleErrorAsync(ex, cancellationToken);
                return false;
            }
            finally
            {
                DecrementBusyCounter();
            }

            return true;
        }
        private async Task DeleteAccountAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Click("CloseAccountClicked", NavigationKey, NavigationKey);

            // Trace: on ConfirmationRequest with warnings configured and the dialog confirmed, the
            // page becomes Warnings; the next press hits the default case and moves to Password.
            switch (DisplayedPage)
            {
                case DeleteAccountPage.ConfirmationRequest:
                    // Without a dialog service the press does nothing and the page stays on
                    // ConfirmationRequest.
                    if (_dialogService == null)
                        return;

                    // Title, message, cancel label and OK label, in that order; a false result
                    // keeps the current page.
                    if (!await _dialogService.ShowAsync(
                        Strings.Delete_Account_Title,
                        Strings.Delete_Account_PopIn_Message,
                        Strings.Common_PopIn_Button_Cancel,
                        Strings.Common_PopIn_Ok,
                        true,
                        cancellationToken))
                        return;

                    if (_hasWarnings)
                        DisplayedPage = DeleteAccountPage.Warnings;

                    else
                        DisplayedPage = DeleteAccountPage.Password;
                    break;

                // Any page other than ConfirmationRequest, including Password itself, leads to
                // Password.
                default:
                    DisplayedPage = DeleteAccountPage.Password;
                    break;
            }
        }

        private Task ExecuteCancelAsync()
        {
            // Tracked with the user profile name as the target page, and the method navigates back
            // rather than dismissing a modal.
            _eventTracker.Click("DeleteAccountCancelClicked", NavigationKey, nameof(UserProfile));

            return _navigationService.NavigateBackAsync(NavigationKey);
        }

        public override void Cleanup()
        {
            // The base cleanup runs first. DisplayedPage is then reset through its setter, while
            // the other fields are cleared directly.
            base.Cleanup();
            DisplayedPage = DeleteAccountPage.ConfirmationRequest;
            _warningsUrl = string.Empty;
            _hasWarnings = false;
            _acceptedLanguages = string.Empty;
            _hasAgreedTheTerms = false;
        }
    }
}
