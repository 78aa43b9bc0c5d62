/*
 * Runs the GDPR consent step of account creation. StartAsync loads the display text and two
 * document links from the configuration service, and the two agreement flags decide CanContinue. A
 * ServiceException during loading is stored in ServiceErrorKind instead of escaping, and
 * RetryAsyncCommand runs the whole load again through the task manager. Tapping a link opens it
 * in-app. If that link was never loaded, the error handler is shown and, when it returns true, the
 * load is rerun. Cleanup resets the flags and texts, which also drops CanContinue back to false.
 */
using DradaDor.Base.ViewServices;
using DradaDor.Core.Services.Account;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Services;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class GdprViewModel : CreateAccountViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        private readonly IEventTracker _eventTracker;
        private readonly IBrowserService _browserService;
        private readonly IConfigurationService _configurationService;

        /// <summary>
        /// Reset to None at the start of every load and set only from a caught ServiceException, so
        /// it reflects the latest attempt alone.
        /// </summary>
        private ServiceErrorKind _serviceErrorKind;
        private bool _hasAgreedPrivacyPolicy;
        private bool _hasAgreedTermsAndConditions;
        private string _gdprText;
        private string _gdprTitle;
        /// <summary>
        /// Both link fields are written only by a successful load and are null when the matching
        /// legals entry itself is null; the navigate methods check them before use.
        /// </summary>
        private string _privacyPolicyLink;
        private string _termsAndConditionsLink;

        public bool HasAgreedPrivacyPolicy
        {
            get => _hasAgreedPrivacyPolicy;
            // Every assignment, including the reset in Cleanup, goes through UpdateCanContinue, so
            // CanContinue never lags behind the two flags.
            set
            {
                Set(ref _hasAgreedPrivacyPolicy, value);
                UpdateCanContinue();
            }
        }

        public bool HasAgreedTermsAndConditions
        {
            get => _hasAgreedTermsAndConditions;
            set
            {
                Set(ref _hasAgreedTermsAndConditions, value);
                UpdateCanContinue();
            }
        }

        public string GdprText
        {
            get => _gdprText;
            set => Set(ref _gdprText, value);
        }

        public string GdprTitle
        {
            get => _gdprTitle;
            private set => Set(ref _gdprTitle, value);
        }

        public readonly IAsyncCommand NavigateToTermsAndConditionsAsyncCommand;
        public readonly IAsyncCommand NavigateToPrivacyPolicyAsyncCommand;

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        public IAsyncCommand RetryAsyncCommand { get; }

        public override string Step => "Gdpr";

        public GdprViewModel(ITaskManagerFactory taskManagerFactory,
                             ICacheUpdateService cacheUpdateService,
                             INavigationService navigationService,
                             ICreateAccountService createAccountService,
                             IEventTracker eventTracker,
                             IDialogService dialogService,
                             IScaManager scaManager,
                             IBrowserService browserService,
                             IConfigurationService configurationService)
            : base(taskManagerFactory, cacheUpdateService, navigationService, createAccountService, eventTracker, dialogService, scaManager)
        {
            _eventTracker = eventTracker;
            _browserService = browserService;
            _configurationService = configurationService;
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
            NavigateToTermsAndConditionsAsyncCommand = Command.Async(NavigateToTermsAndConditionsAsync);
            NavigateToPrivacyPolicyAsyncCommand = Command.Async(NavigateToPrivacyPolicyAsync);
        }

        /// <summary>
        /// bool.ToString yields "True" or "False": for example, privacy agreed but terms not gives
        /// "False", and only both agreed gives "True".
        /// </summary>
        protected override object GetParameterEntry() => (HasAgreedPrivacyPolicy && HasAgreedTermsAndConditions).ToString();

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // The base start runs first; the error kind is cleared after it, so a retry hides the
            // previous error before the new call is made.
            await base.StartAsync(cancellationToken);
            try
            {
                ServiceErrorKind = ServiceErrorKind.None;

                // The legals service throws instead of showing its own error, so the failure
                // lands in ServiceErrorKind below and the view can offer a retry. The same call
                // gives the two links the agreement boxes open.
                var legals = await _configurationService.GetLegalsAsync(cancellationToken);
                GdprText = legals.DisplayText;
                _privacyPolicyLink = legals.PrivacyPolicy?.Url;
                _termsAndConditionsLink = legals.TermsAndConditions?.Url;
            }
            catch (ServiceException exception)
            {
                // Text and links keep their previous values on failure.
                ServiceErrorKind = exception.ErrorKind;
            }
        }

        /// <summary>
        /// Reruns all of StartAsync, base start included, under a cancellation token from the task
        /// manager.
        /// </summary>
        private Task ExecuteRetryAsync() => TaskManager.ExecuteWithCancellationToken(StartAsync);

        private async Task NavigateToTermsAndConditionsAsync()
        {
            // The click is tracked before the link check, so it is recorded even when no link is
            // available.
            _eventTracker.Click("TermsAndConditionsClickedFromGdpr", "CreateAccountGdpr", "Uri");
            if (!string.IsNullOrWhiteSpace(_termsAndConditionsLink))
            {
                await _browserService.OpenInAppAsync(_termsAndConditionsLink, true);
            }
            else if (await TaskManager.ExecuteWithCancellationToken(ct => ErrorHandler.HandleErrorWithRetryAsync(new ServiceException(ServiceErrorKind.AccessDeniedOrTechnicalError), ct)))
            {
                await TaskManager.ExecuteWithCancellationToken(StartAsync);
            }
        }

        private async Task NavigateToPrivacyPolicyAsync()
        {
            // Same flow as the terms link, with its own tracking label and field.
            _eventTracker.Click("PrivacyPolicyClickedFromGdpr", "CreateAccountGdpr", "Uri");
            if (!string.IsNullOrWhiteSpace(_privacyPolicyLink))
            {
                await _browserService.OpenInAppAsync(_privacyPolicyLink, true);
            }
            else if (await TaskManager.ExecuteWithCancellationToken(ct => ErrorHandler.HandleErrorWithRetryAsync(new ServiceException(ServiceErrorKind.AccessDeniedOrTechnicalError), ct)))
            {
                await TaskManager.ExecuteWithCancellationToken(StartAsync);
            }
        }

        private void UpdateCanContinue()
        {
            // Both boxes must be ticked; unticking either one blocks continuing again.
            CanContinue = HasAgreedPrivacyPolicy && HasAgreedTermsAndConditions;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Assigned through the properties rather than the fields so the setters recompute
            // CanContinue. The link fields are not reset here.
            HasAgreedPrivacyPolicy = false;
            HasAgreedTermsAndConditions = false;
            GdprText = string.Empty;
            GdprTitle = string.Empty;
        }
    }
}
