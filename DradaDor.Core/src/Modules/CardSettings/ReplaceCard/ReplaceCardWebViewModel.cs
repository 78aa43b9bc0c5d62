/*
 * Loads a card-replacement web page inside an embedded web view. StartAsync reads the
 * CardSettingsParameter, then LoadUriAsync asks ICardsService for the page address. When the
 * response requires auto-connect, AuthenticateBrowserStrategy rewrites the address, using a target
 * from the country features configuration with "Extranet" as fallback. An address is accepted only
 * if it is absolute http or https; then the externally supplied reverse command, if any, runs and
 * the web view is shown. Failures become a ServiceErrorKind, Retry repeats the whole load under a
 * timeout, and Cancel dismisses the modal.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Browser;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.CardSettings.ReplaceCard
{
    public class ReplaceCardWebViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        private const string DefaultAutoConnectTarget = "Extranet";
        public const string CustomUserAgent = "EComponentMobile";
        private string _uri;
        private bool _isWebViewVisible;
        private ServiceErrorKind _serviceErrorKind;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ITokenManager _tokenManager;
        private readonly ICardsService _cardService;
        private readonly IBrowserService _browserService;
        private readonly ICountryFeaturesConfigurationProvider _configurationProvider;
        private CardSettingsParameter _cardSettingsParameter;

        private static string NavigationKey => "ReplaceCardWebView";

        public IAsyncCommand RetryAsyncCommand { get; }

        public IAsyncCommand CancelAsyncCommand { get; }

        /// <summary>
        /// The getter is private and the setter public, so the value is assigned from outside and
        /// only invoked here. It starts null, and LoadWebViewAsync skips it while it is null.
        /// </summary>
        public IReverseAsyncCommand LoadReverseAsyncCommand { private get; set; }

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        public string Uri
        {
            get => _uri;
            private set => Set(ref _uri, value);
        }

        public bool IsWebViewVisible
        {
            get => _isWebViewVisible;
            private set => Set(ref _isWebViewVisible, value);
        }

        public ReplaceCardWebViewModel(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService, IScaManager scaManager,
                                       IEventTracker eventTracker, INavigationService navigationService, ITokenManager tokenManager, IBrowserService browserService,
                                       ICardsService cardService, ICountryFeaturesConfigurationProvider configurationProvider)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _tokenManager = tokenManager;
            _browserService = browserService;
            _cardService = cardService;
            _configurationProvider = configurationProvider;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryCommandAsync);
            LoadReverseAsyncCommand = null;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _cardSettingsParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();

            // Without a parameter the page stays in the Unknown error state and no address is
            // requested. A later Retry still calls LoadUriAsync, and GetUriAsync then passes null
            // card class and reference.
            if (_cardSettingsParameter == null)
            {
                ServiceErrorKind = ServiceErrorKind.Unknown;
                return;
            }

            _eventTracker.Display(_cardSettingsParameter.ProductReference, NavigationKey);

            await LoadUriAsync(cancellationToken);
        }

        private async Task LoadUriAsync(CancellationToken cancellationToken)
        {
            try
            {
                IncrementBusyCounter();

                var uri = await GetUriAsync(cancellationToken);
                // An invalid or null result leaves Uri unchanged, so on a retry a value set by an
                // earlier load is still what the check below sees.
                if (IsValidUri(uri))
                {
                    Uri = uri;
                }
                else
                {
                    _eventTracker.Information($"ReplaceCard Uri Invalid");
                }

                // This check, not IsValidUri, decides the error: it fails only when Uri was never
                // set or is blank.
                if (string.IsNullOrWhiteSpace(Uri))
                {
                    ServiceErrorKind = ServiceErrorKind.Unknown;
                    return;
                }

                await LoadWebViewAsync();

                ServiceErrorKind = ServiceErrorKind.None;
            }
            catch (ServiceException ex) when (ex.ErrorKind is ServiceErrorKind.Timeout or ServiceErrorKind.Connectivity or ServiceErrorKind.Unknown)
            {
                // Only the Timeout, Connectivity and Unknown kinds keep their own value here. A
                // ServiceException of any other kind, like every other exception including
                // cancellation, falls through to the next handler and becomes Unknown.
                ServiceErrorKind = ex.ErrorKind;
                await ErrorHandler.HandleInternalErrorAsync(ex, methodName: nameof(LoadUriAsync));
            }
            catch (Exception ex)
            {
                ServiceErrorKind = ServiceErrorKind.Unknown;
                await ErrorHandler.HandleInternalErrorAsync(ex, methodName: nameof(LoadUriAsync));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private async Task<string> GetUriAsync(CancellationToken cancellationToken)
        {
            AutoconnectUriData uriData = await _cardService.GetReplaceCardUriAsync(_cardSettingsParameter?.CardClass,
                                                                                   _cardSettingsParameter?.CardRef,
                                                                                   cancellationToken);
            // A null response or a false flag skips auto-connect and returns the plain Uri, or
            // null when the response itself is null.
            if (uriData?.AutoconnectRequired ?? false)
            {
                string autoconnectTarget = await GetAutoconnectTargetAsync(cancellationToken);

                if (autoconnectTarget != null)
                {
                    var authenticateStrategy = new AuthenticateBrowserStrategy(_tokenManager, _browserService, autoconnectTarget);
                    return await authenticateStrategy.GetAutoconnectUrlAsync(uriData.Uri, cancellationToken);
                }
            }
            return uriData?.Uri;
        }

        private bool IsValidUri(string url)
        {
            if (url == null)
            {
                return false;
            }

            return (System.Uri.TryCreate(url, UriKind.Absolute, out var uriResult)
                    && (uriResult.Scheme == System.Uri.UriSchemeHttp || uriResult.Scheme == System.Uri.UriSchemeHttps));
        }

        private async Task<string> GetAutoconnectTargetAsync(CancellationToken cancellationToken)
        {
            CountryFeaturesConfiguration featuresConfiguration = await _configurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
            // A missing level anywhere in the configuration chain, or a null target, falls back to
            // "Extranet".
            return featuresConfiguration?.Cards?.ReplaceCard?.AutoconnectTarget ?? DefaultAutoConnectTarget;
        }

        private async Task LoadWebViewAsync()
        {
            if (LoadReverseAsyncCommand != null)
            {
                await LoadReverseAsyncCommand.ExecuteAsync();
            }

            // The web view is shown only after the reverse command has finished. An exception from
            // that command reaches LoadUriAsync's handlers before this line runs, leaving the view
            // hidden.
            IsWebViewVisible = true;
        }

        private Task ExecuteCancelAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(CancelAsync);
        }

        private async Task CancelAsync(CancellationToken cancellationToken)
        {
            // Unlike the other tracking calls in this module, no product reference is passed here.
            _eventTracker.Click("ReplaceCardWebViewCancelClicked", NavigationKey, "CardSettings");

            await _navigationService.DismissModalAsync(NavigationKey, "CardSettings");
        }

        /// <summary>
        /// Retry reruns the full load, including the configuration lookup and the auto-connect
        /// step, not just the web view.
        /// </summary>
        private Task ExecuteRetryCommandAsync()
            => TaskManager.ExecuteWithTimeout(LoadUriAsync);

        public override void Cleanup()
        {
            base.Cleanup();

            // Backing fields are written directly, bypassing Set, so these resets raise no change
            // notifications. Uri becomes an empty string rather than null.
            _serviceErrorKind = ServiceErrorKind.None;
            _cardSettingsParameter = null;
            _uri = string.Empty;
            _isWebViewVisible = false;
        }
    }
}
