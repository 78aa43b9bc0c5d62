/*
 * Drives the card materialization web page. It reads the card passed in by navigation and asks the
 * cards service for the materialization address. It may turn that address into an auto-connected
 * one, then exposes it for a web view. StartAsync runs the first load, and RetryAsyncCommand
 * reruns the same LoadMaterializationUrlAsync, which reports failures through ServiceErrorKind
 * instead of throwing. Cancelling tries to refresh the card on the server, then dismisses the
 * modal under the key the strategy navigated to.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Base.Services.Core;
using DradaDor.Core.Services.Browser;
using DradaDor.Base.Essentials;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;

namespace DradaDor.Core.Modules.CardSettings.Materialization
{
    public class MaterializationWebViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        private const string UpdateCardErrorMessage = "Error while trying to update your new card information.";
        private const string DefaultAutoConnectTarget = "Extranet";
        public const string CustomUserAgent = "EComponentMobile";

        private bool _isWebViewVisible;
        private string _materializationUrl;
        private readonly INavigationService _navigationService;
        private readonly ICardsService _cardService;
        private readonly IEventTracker _eventTracker;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly ITokenManager _tokenManager;
        private readonly IBrowserService _browserService;
        private ServiceErrorKind _serviceErrorKind;
        private CardParameter _cardParameter;
        /// <summary>
        /// This is the page key WebViewMaterializationStrategy navigates to, and it is used here to
        /// dismiss that modal.
        /// </summary>
        private static string NavigationKey => "MaterializationWeb";
        /// <summary>
        /// Flow type whose configuration entry supplies the autoconnect target in
        /// GetAutoconnectTargetAsync.
        /// </summary>
        private readonly MaterializationStrategyType MaterializationType = MaterializationStrategyType.UnderSite;
        /// <summary>
        /// Only outside code can assign this command; this class only reads it. LoadWebViewAsync
        /// runs it, when set, just before making the web view visible.
        /// </summary>
        public IReverseAsyncCommand LoadReverseAsyncCommand { private get; set; }
        public bool IsWebViewVisible
        {
            get => _isWebViewVisible;
            private set => Set(ref _isWebViewVisible, value);
        }
        public IAsyncCommand CancelAsyncCommand { get; }
        public IAsyncCommand RetryAsyncCommand { get; }

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        public string MaterializationUrl
        {
            get => _materializationUrl;
            private set => Set(ref _materializationUrl, value);
        }

        public MaterializationWebViewModel(ITaskManagerFactory taskManagerFactory,
                                           INavigationService navigationService,
                                           ICardsService cardsService,
                                           IEventTracker eventTracker,
                                           ICacheUpdateService cacheUpdateService,
                                           ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                           ITokenManager tokenManager,
                                           IBrowserService browserService,
                                           IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _cardService = cardsService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _tokenManager = tokenManager;
            _browserService = browserService;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryCommandAsync);
            LoadReverseAsyncCommand = null;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Without a parameter there is no card to ask about, so the page shows a functional
            // error and no URL request is made.
            _cardParameter = await ParameterReader.ReadAsync<CardParameter>();
            if (_cardParameter == null)
            {
                ServiceErrorKind = ServiceErrorKind.Functional;
                return;
            }

            _eventTracker.Display(_cardParameter.ProductRef, "MaterializationWebView");
            await LoadMaterializationUrlAsync(cancellationToken);
        }

        private async Task LoadMaterializationUrlAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Clears any error left by an earlier attempt so a retry starts from a neutral
                // state.
                ServiceErrorKind = ServiceErrorKind.None;
                IncrementBusyCounter();
                var url = await GetMaterializationUrlAsync(cancellationToken);
                // An unusable address is only logged. MaterializationUrl then keeps whatever it
                // held before, so the whitespace check below decides on that earlier value. On a
                // first load that value is null, and after Cleanup it is empty.
                if (IsValidUri(url))
                {
                    MaterializationUrl = url;
                }
                else
                {
                    _eventTracker.Information("Materialization Url Invalid");
                }
                if (string.IsNullOrWhiteSpace(MaterializationUrl))
                {
                    ServiceErrorKind = ServiceErrorKind.Functional;
                }
                else
                {
                    ServiceErrorKind = ServiceErrorKind.None;
                    await LoadWebViewAsync();
                }
                DecrementBusyCounter();
            }
            catch (ServiceException ex) when (ex.ErrorKind == ServiceErrorKind.NoConnectivity || ex.ErrorKind == ServiceErrorKind.HttpFailure || ex.ErrorKind == ServiceErrorKind.Functional)
            {
                DecrementBusyCounter();
                ServiceErrorKind = ex.ErrorKind;
                await ErrorHandler.HandleInternalErrorAsync(ex, null, nameof(LoadMaterializationUrlAsync));
            }
            catch (Exception ex)
            {
                DecrementBusyCounter();
                ServiceErrorKind = ServiceErrorKind.Functional;
                await ErrorHandler.HandleInternalErrorAsync(ex, null, nameof(LoadMaterializationUrlAsync));
            }
        }

        private async Task<string> GetMaterializationUrlAsync(CancellationToken cancellationToken)
        {
            var uriData = await _cardService.GetRequestMaterializationUriAsync(_cardParameter.CardClass, _cardParameter.CardRef, cancellationToken);

            // Autoconnect is applied only when the service asks for it and a target is configured.
            // Otherwise the raw Uri is returned; it may be null and is then rejected by
            // IsValidUri.
            if (uriData?.AutoconnectRequired == true)
            {
                var autoconnectTarget = await GetAutoconnectTargetAsync(cancellationToken);
                if (autoconnectTarget != null)
                {
                    // A fresh AuthenticateBrowserStrategy is built for each request, combining the
                    // token manager, the browser service and the chosen target.
                    var autoconnectStrategy = new AuthenticateBrowserStrategy(_tokenManager, _browserService, autoconnectTarget);
                    return await autoconnectStrategy.GetAutoconnectUrlAsync(uriData.Uri, cancellationToken).ConfigureAwait(false);
                }
            }
            return uriData?.Uri;
        }
        private async Task<string> GetAutoconnectTargetAsync(CancellationToken cancellationToken)
        {
            string autoconnectTarget = null;

            var materializationFlows = (await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true))?.Cards?.MaterializationStrategy?.MaterializationFlows;
            if (materializationFlows == null)
            {
                return null;
            }

            // There is no break, so when several flows match, the last one wins. Example: an
            // UnderSite flow with target "A" followed by an UnderSite flow with no target gives
            // "Extranet". No UnderSite flow at all gives null, which disables autoconnect.
            foreach (var flow in materializationFlows)
            {
                if (flow?.Type == MaterializationType)
                {
                    if (flow?.AutoconnectTarget != null)
                    {
                        autoconnectTarget = flow.AutoconnectTarget;
                    }
                    else
                    {
                        autoconnectTarget = DefaultAutoConnectTarget;
                    }
                }
            }

            return autoconnectTarget;
        }

        private bool IsValidUri(string url)
        {
            if (url == null)
            {
                return false;
            }

            return Uri.TryCreate(url, UriKind.Absolute, out var uriResult)
                && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
        }

        private Task ExecuteRetryCommandAsync()
        {
            // Reuses the loading path of StartAsync, with the task manager supplying the
            // cancellation token.
            return TaskManager.ExecuteWithTimeout(LoadMaterializationUrlAsync);
        }

        private async Task LoadWebViewAsync()
        {
            if (LoadReverseAsyncCommand is not null)
                await LoadReverseAsyncCommand.ExecuteAsync();
            IsWebViewVisible = true;
        }

        private Task ExecuteCancelAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(ExecuteCancelWithCancelationTokenAsync, false);
        }

        private async Task ExecuteCancelWithCancelationTokenAsync(CancellationToken ct)
        {
            _eventTracker.Click("CardMaterializationCancelClicked", "MaterializationWebView", "CardSettings");
            IncrementBusyCounter();
            try
            {
                // UpdateCardAsync already swallows failures of the update itself. This handler
                // therefore only sees exceptions from the cache invalidation it falls back to, and
                // those are tracked and rethrown as a generic InvalidOperationException.
                await UpdateCardAsync(ct);
            }
            catch (Exception ex)
            {
                _eventTracker.Error(ex);
                throw new InvalidOperationException(UpdateCardErrorMessage);
            }
            finally
            {
                // Runs in finally, so the busy counter is balanced and the modal is dismissed even
                // when the update path threw.
                DecrementBusyCounter();
                await _navigationService.DismissModalAsync(NavigationKey, "CardSettings");
            }
        }

        private async Task UpdateCardAsync(CancellationToken cancellationToken)
        {
            try
            {
                // If the server update fails, the error is tracked, the cards cache is invalidated
                // and the exception is not rethrown. A null _cardParameter also lands here,
                // because it is dereferenced inside the try block.
                await _cardService.UpdateCardAsync(_cardParameter.CardClass, _cardParameter.CardRef, cancellationToken);
            }
            catch (Exception e)
            {
                _eventTracker.Error(e);
                await _cardService.InvalidateCacheAsync(cancellationToken);
            }
        }

        public override void Cleanup()
        {
            // Resets the backing fields directly, skipping the Set calls in the property setters.
            // The next StartAsync then begins with no error, no card, an empty URL and a hidden
            // web view.
            base.Cleanup();
            _serviceErrorKind = ServiceErrorKind.None;
            _cardParameter = null;
            _materializationUrl = string.Empty;
            _isWebViewVisible = false;
        }
    }
}
