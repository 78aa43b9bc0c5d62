/*
 * Drives the card activation web screen. On start it reads the card settings parameter, resolves
 * the activation type from the country feature configuration, and asks the activation factory for
 * the matching strategy. When that strategy yields an absolute http or https URL, it exposes the
 * URL and shows the web view. Failures are reported through ServiceErrorKind, and
 * RetryAsyncCommand runs the same load again under a timeout. Cancelling refreshes the card
 * through the card service, invalidating its cache if that fails, and then dismisses the modal
 * whatever the outcome.
 */
namespace DradaDor.Core.Modules.CardSettings.ActivateCard
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using DradaDor.Base.Commands;
    using DradaDor.Base.Sca;
    using DradaDor.Base.Services.Cache;
    using DradaDor.Base.Services.Configuration.State;
    using DradaDor.Base.Services.ErrorManagement.Exceptions;
    using DradaDor.Base.Services.Monitoring;
    using DradaDor.Base.Utilities;
    using DradaDor.Base.ViewModels;
    using DradaDor.Base.ViewServices.Navigation;
    using DradaDor.Core.Modules.ActivateCard;
    using DradaDor.Core.Services.Cards;
    using DradaDor.Models.Enums.CardActivation;

    /// <summary>
    /// Represents the <see cref="ActivateCardWebViewModel"/> class.
    /// </summary>
    public class ActivateCardWebViewModel :
            ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        /// <summary>
        /// The user agent used by the web component.
        /// </summary>
        public const string CustomUserAgent = "EComponentMobile";

        /// <summary>
        /// Message of the InvalidOperationException thrown when cancelling fails. The original
        /// exception goes only to the event tracker.
        /// </summary>
        private const string UpdateCardErrorMessage = "Error while trying to update your new card information.";
        /// <summary>
        /// Message thrown by GetActivationType when no InAppWeb or EComponent flow is configured.
        /// </summary>
        private const string InvalidOperationMessage = "Card activation operation is not valid. ";

        /// <summary>
        /// The navigation key.
        /// </summary>
        private static string NavigationKey => "ActivateCardWebView";

        private readonly INavigationService _navigationService;
        private readonly ICardsService _cardService;
        private readonly IEventTracker _eventTracker;
        private readonly IActivateCardFactory _activateCardFactory;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        /// <summary>
        /// Runs ExecuteGetIsEcomponentAsync, which passes the EComponent check to
        /// GetEcomponentReverseAsyncCommand.
        /// </summary>
        private readonly IAsyncCommand _getEcomponentAsyncCommand;

        private bool _isWebViewVisible;
        private ServiceErrorKind _serviceErrorKind;
        /// <summary>
        /// Set by StartAsync and read by the load and update steps. While null, UpdateCardAsync
        /// does nothing.
        /// </summary>
        private CardSettingsParameter? _cardSettingsParameter;
        /// <summary>
        /// Starts null and becomes empty after Cleanup. LoadActivateCardUrlAsync treats either as
        /// no URL.
        /// </summary>
        private string _activateCardUrl;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivateCardWebViewModel"/> class.
        /// </summary>
        /// <param name="taskManagerFactory">The task manager factory service.</param>
        /// <param name="navigationService">The navigation service.</param>
        /// <param name="cardService">The card service.</param>
        /// <param name="eventTracker">The event tracker service.</param>
        /// <param name="cacheUpdateService">The cache update service.</param>
        /// <param name="activateCardFactory">The activate card factory.</param>
        /// <param name="countryFeaturesConfigurationProvider">The country configuration provider.</param>
        /// <param name="scaManager">The SCA manager to manage security check.</param>
        public ActivateCardWebViewModel(
            ITaskManagerFactory taskManagerFactory,
            INavigationService navigationService,
            ICardsService cardService,
            IEventTracker eventTracker,
            ICacheUpdateService cacheUpdateService,
            IActivateCardFactory activateCardFactory,
            ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _cardService = cardService;
            _activateCardFactory = activateCardFactory;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryCommandAsync);
            _getEcomponentAsyncCommand = Command.Async(ExecuteGetIsEcomponentAsync);
            GetEcomponentReverseAsyncCommand = Command<bool>.ReverseAsync();
            // Left unset until a caller assigns it. LoadWebViewAsync skips it while it is null.
            LoadReverseAsyncCommand = null;
        }

        /// <summary>
        /// Callers can only assign it from outside. Only LoadWebViewAsync invokes it, just before
        /// showing the web view.
        /// </summary>
        public IReverseAsyncCommand? LoadReverseAsyncCommand { private get; set; }

        /// <summary>
        /// Gets a value indicating whether the webView is visible.
        /// </summary>
        public bool IsWebViewVisible
        {
            get => _isWebViewVisible;
            private set => Set(ref _isWebViewVisible, value);
        }

        /// <summary>
        /// Gets the command that cancels the card activation.
        /// </summary>
        public IAsyncCommand CancelAsyncCommand { get; }

        /// <inheritdoc/>
        public IAsyncCommand RetryAsyncCommand { get; }

        /// <summary>
        /// Receives true when the resolved activation type is EComponent and false for InAppWeb.
        /// </summary>
        public IReverseAsyncCommand<bool> GetEcomponentReverseAsyncCommand { get; set; }

        /// <inheritdoc/>
        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        /// <summary>
        /// Gets the card activation url.
        /// </summary>
        public string ActivateCardUrl
        {
            get => _activateCardUrl;
            private set => Set(ref _activateCardUrl, value);
        }

        /// <summary>
        /// Wraps GetIsEcomponentAsync so that the task manager supplies its cancellation token.
        /// </summary>
        private Task ExecuteGetIsEcomponentAsync() => TaskManager.ExecuteWithCancellationToken(GetIsEcomponentAsync);

        private async Task GetIsEcomponentAsync(CancellationToken cancellationToken)
        {
            // Throws InvalidOperationException when no supported flow is configured, in which case
            // the reverse command is not run.
            var activationType = await GetActivationType(cancellationToken);
            var isEcomponent = activationType.Equals(ActivationType.EComponent);

            await GetEcomponentReverseAsyncCommand.ExecuteAsync(isEcomponent);
        }

        /// <inheritdoc />
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Without a parameter reader, start returns with no error set and nothing loaded.
            if (ParameterReader == null)
            {
                return;
            }

            _cardSettingsParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();

            if (_cardSettingsParameter == null)
            {
                // A missing card settings parameter is reported as a general error, and no URL is
                // loaded.
                ServiceErrorKind = ServiceErrorKind.GeneralError;
                return;
            }

            await LoadActivateCardUrlAsync(cancellationToken);
        }

        private async Task LoadActivateCardUrlAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Resets any error left by an earlier attempt, since RetryAsyncCommand re-enters
                // this method.
                ServiceErrorKind = ServiceErrorKind.None;
                // Each exit path decrements this counter exactly once: the success path and both
                // catch blocks.
                IncrementBusyCounter();
                var activationType = await GetActivationType(cancellationToken);
                var activateStrategy = await _activateCardFactory.GetAsync(activationType, cancellationToken);

                string? activationUrl = null;

                // Only strategies implementing IActivationUrl supply a URL. Any other strategy
                // leaves activationUrl null, which then fails validation.
                if (activateStrategy is IActivationUrl activationUrlStrategy)
                {
                    activationUrl = await activationUrlStrategy.GetActivationUrlAsync(
                        _cardSettingsParameter,
                        cancellationToken);
                }

                // An invalid URL does not overwrite ActivateCardUrl, so the emptiness check below
                // decides on the value it already holds.
                if (IsValidUri(activationUrl))
                {
                    ActivateCardUrl = activationUrl!;
                }
                else
                {
                    _eventTracker.Information("ActivateCardUrl Invalid");
                }

                // Example: on a first load where the strategy returns "/activate", ActivateCardUrl
                // is still null, so ServiceErrorKind becomes GeneralError and the web view stays
                // hidden.
                if (string.IsNullOrWhiteSpace(ActivateCardUrl))
                {
                    ServiceErrorKind = ServiceErrorKind.GeneralError;
                }
                else
                {
                    await LoadWebViewAsync();
                }

                DecrementBusyCounter();
            }
            catch (ServiceException ex) when (
                ex.ErrorKind == ServiceErrorKind.Timeout ||
                ex.ErrorKind == ServiceErrorKind.ServiceUnavailable ||
                 ex.ErrorKind == ServiceErrorKind.GeneralError)
            {
                // Reached only for Timeout, ServiceUnavailable or GeneralError. A ServiceException
                // of any other kind falls through to the general catch.
                DecrementBusyCounter();
                ServiceErrorKind = ex.ErrorKind;
                await ErrorHandler.HandleInternalErrorAsync(ex, methodName: nameof(LoadActivateCardUrlAsync));
            }
            catch (Exception ex)
            {
                DecrementBusyCounter();
                // Everything else is reported as GeneralError, including the
                // InvalidOperationException from GetActivationType.
                ServiceErrorKind = ServiceErrorKind.GeneralError;
                await ErrorHandler.HandleInternalErrorAsync(ex, methodName: nameof(LoadActivateCardUrlAsync));
            }
        }

        private bool IsValidUri(string? url)
        {
            if (url == null)
            {
                return false;
            }

            return Uri.TryCreate(url, UriKind.Absolute, out var uri)
                   && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        private async Task<ActivationType> GetActivationType(CancellationToken cancellationToken)
        {
            var countryFeaturesConfiguration =
                             await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken);

            // A missing level anywhere in this chain yields null, which ends in the exception
            // below.
            var activationFlows = countryFeaturesConfiguration?.Cards?.ActivateCardStrategy?.ActivationFlows;

            if (activationFlows != null)
            {
                // The first flow of type InAppWeb or EComponent wins, in configuration order. Null
                // entries and flows of other types are skipped. With flows [EComponent, InAppWeb]
                // the result is EComponent.
                foreach (var activationFlow in activationFlows)
                {
                    switch (activationFlow?.Type)
                    {
                        case ActivationType.InAppWeb:
                        case ActivationType.EComponent:
                            return activationFlow.Type;
                    }
                }
            }

            throw new InvalidOperationException(InvalidOperationMessage);
        }

        private Task ExecuteRetryCommandAsync()
        {
            // A retry runs the load under a timeout, whereas start and cancel run under a
            // cancellation token only.
            return TaskManager.ExecuteWithTimeout(LoadActivateCardUrlAsync);
        }

        private async Task LoadWebViewAsync()
        {
            if (LoadReverseAsyncCommand != null)
            {
                await LoadReverseAsyncCommand.ExecuteAsync();
            }

            // Set only after the awaited reverse command completes.
            IsWebViewVisible = true;
        }

        private Task ExecuteCancelAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(ExecuteCancelWithCancellationTokenAsync);
        }

        private async Task ExecuteCancelWithCancellationTokenAsync(CancellationToken ct)
        {
            // The click is tracked before any work, so it is logged even if the update fails.
            _eventTracker.Click("ActivateCardCancelClicked", "ActivateCard", "CardSettings");

            IncrementBusyCounter();

            try
            {
                // UpdateCardAsync catches its own failures. This catch therefore only sees
                // exceptions raised inside that method's catch block, such as from cache
                // invalidation.
                await UpdateCardAsync(ct);
            }
            catch (Exception ex)
            {
                _eventTracker.Error(ex);
                // The caller receives a generic InvalidOperationException, while the cause goes
                // only to the event tracker.
                throw new InvalidOperationException(UpdateCardErrorMessage);
            }
            finally
            {
                // The modal is dismissed whether the update succeeded or threw, after the busy
                // counter is released.
                DecrementBusyCounter();
                await _navigationService.DismissModalAsync(NavigationKey, "CardSettings");
            }
        }

        private async Task UpdateCardAsync(CancellationToken cancellationToken)
        {
            try
            {
                // With no parameter there is no card to refresh, so cancelling only dismisses the
                // screen.
                if (_cardSettingsParameter == null)
                {
                    return;
                }

                await _cardService.UpdateCardAsync(
                    _cardSettingsParameter.CardClass,
                    _cardSettingsParameter.CardRef,
                    cancellationToken);
            }
            catch (Exception ex)
            {
                _eventTracker.Error(ex);
                // When the refresh fails, the card cache is invalidated instead.
                await _cardService.InvalidateCacheAsync(cancellationToken);
            }
        }

        /// <summary>
        /// Cleans up the ViewModel.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            // Backing fields are reset directly, bypassing Set, to the values a fresh load
            // expects: no error, no parameter, an empty URL and a hidden web view.
            _serviceErrorKind = ServiceErrorKind.None;
            _cardSettingsParameter = null;
            _activateCardUrl = string.Empty;
            _isWebViewVisible = false;
        }
    }
}
