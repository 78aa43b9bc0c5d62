/*
 * Shows a card's details in a web view. On start it reads the card settings parameter, tracks a
 * display event and asks the cards service for the page address. When the service marks automatic
 * sign-in as required, a browser strategy built for the configured target turns that address into
 * a signed-in one. A valid http or https address is published through RevealCardInfoUri, the
 * view's reverse command runs if one was assigned, and the web view is made visible; any other
 * outcome sets ServiceErrorKind so the view can offer a retry. Retry re-runs the same loading path
 * under a timeout, and cancel dismisses the modal.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Cards;
using CommandInstances = DradaDor.Base.Commands.Command;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Core.Services.Browser;

namespace DradaDor.Core.Modules.CardSettings.RevealCardInfo
{
    public class RevealCardInfoViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        /// <summary>
        /// Used when the features configuration gives no autoconnect target, so automatic sign-in
        /// still goes ahead with this target.
        /// </summary>
        private const string DefaultAutoConnectTarget = "Extranet";
        
        private static string NavigationKey => nameof(RevealCardInfo);

        private bool _isWebViewVisible;
        private string _revealCardInfoUri;
        private readonly INavigationService _navigationService;
        private readonly ICardsService _cardService;
        private readonly IEventTracker _eventTracker;
        private readonly ITokenManager _tokenManager;
        private readonly IBrowserService _browserService;
        private readonly ICountryFeaturesConfigurationProvider _configurationProvider;
        private ServiceErrorKind _serviceErrorKind;
        private CardSettingsParameter _cardSettingsParameter;

        public const string CustomUserAgent = "EComponentMobile";
        
        /// <summary>
        /// Assigned by the view; only the setter is public. LoadWebViewAsync runs it when set and
        /// skips it when null.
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

        public string RevealCardInfoUri
        {
            get => _revealCardInfoUri;
            private set => Set(ref _revealCardInfoUri, value);
        }

        public RevealCardInfoViewModel(ITaskManagerFactory taskManagerFactory, INavigationService navigationService,
                                        ICardsService cardService, IEventTracker eventTracker, ICacheUpdateService cacheUpdateService,
                                        ITokenManager tokenManager, IBrowserService browserService, ICountryFeaturesConfigurationProvider configurationProvider, IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _cardService = cardService;
            _tokenManager = tokenManager;
            _browserService = browserService;
            _configurationProvider = configurationProvider;

            CancelAsyncCommand = CommandInstances.Async(ExecuteCancelAsync);
            RetryAsyncCommand = CommandInstances.Async(ExecuteRetryCommandAsync);
            LoadReverseAsyncCommand = null;
        }

        /// <summary>
        /// A missing parameter stops here with an Error state, before any display event or service
        /// call.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _cardSettingsParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();

            if (_cardSettingsParameter == null)
            {
                ServiceErrorKind = ServiceErrorKind.Error;
                return;
            }

            _eventTracker.Display(_cardSettingsParameter.ProductReference, "RevealCardInfo");
            await LoadRevealCardInfoUriAsync(cancellationToken);
        }

        /// <summary>
        /// The busy counter is decremented on each path: at the end of the try block or in
        /// whichever catch runs. The three listed service error kinds are surfaced as they are, and
        /// any other exception becomes a generic Error. Both cases go to the error handler under
        /// this method's name.
        /// </summary>
        private async Task LoadRevealCardInfoUriAsync(CancellationToken cancellationToken)
        {
            try
            {
                IncrementBusyCounter();
                var uri = await GetRevealCardInfoUriAsync(cancellationToken);

                // An address that fails the check is only logged, and RevealCardInfoUri keeps the
                // value it already had.
                if (IsValidUri(uri))
                {
                    RevealCardInfoUri = uri;
                }
                else {
                    _eventTracker.Information("RevealCardInfoUri Invalid");
                }

                // The decision tests the property, not the fresh uri. After Cleanup the property
                // is empty, so a first load that returns an invalid address ends in Error.
                if (string.IsNullOrWhiteSpace(RevealCardInfoUri))
                {
                    ServiceErrorKind = ServiceErrorKind.Error;
                }
                else
                {
                    await LoadWebViewAsync();
                    // The error state is cleared only after the web view step has completed.
                    ServiceErrorKind = ServiceErrorKind.None;
                }

                DecrementBusyCounter();
            }
            catch (ServiceException ex) when (ex.ErrorKind == ServiceErrorKind.WifiOnlyNotSupported || ex.ErrorKind == ServiceErrorKind.ConnectionError || ex.ErrorKind == ServiceErrorKind.Error)
            {
                DecrementBusyCounter();
                ServiceErrorKind = ex.ErrorKind;
                await ErrorHandler.HandleInternalErrorAsync(ex, null, nameof(LoadRevealCardInfoUriAsync));
            }
            catch (Exception ex)
            {
                DecrementBusyCounter();
                ServiceErrorKind = ServiceErrorKind.Error;
                await ErrorHandler.HandleInternalErrorAsync(ex, null, nameof(LoadRevealCardInfoUriAsync));
            }
        }

        /// <summary>
        /// Returns uriData.Uri unchanged when automatic sign-in is not required, and returns null
        /// when the service gives no data at all.
        /// </summary>
        private async Task<string> GetRevealCardInfoUriAsync(CancellationToken cancellationToken)
        {
            var uriData = await _cardService.GetRevealCardInfoUriAsync(_cardSettingsParameter?.CardClass, _cardSettingsParameter?.CardRef, cancellationToken);

            if (uriData?.AutoconnectRequired ?? false)
            {
                var autoconnectTarget = await GetAutoconnectTargetAsync(cancellationToken);

                if (autoconnectTarget != null)
                {
                    var resolveAutoconnectUrlStrategy = new AuthenticateBrowserStrategy(_tokenManager, _browserService, autoconnectTarget);
                    // The signed-in address replaces uriData.Uri here, and the caller still
                    // validates it with IsValidUri.
                    return await resolveAutoconnectUrlStrategy.GetAutoconnectUrlAsync(uriData.Uri, cancellationToken).ConfigureAwait(false);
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

            if (Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
            {
                return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
            }
             
            return false;
        }

        /// <summary>
        /// Retry reuses the loading path through the task manager's timeout wrapper rather than
        /// StartAsync. The parameter read on start is kept, and no display event is tracked again.
        /// </summary>
        private Task ExecuteRetryCommandAsync()
        {
            return TaskManager.ExecuteWithTimeout(LoadRevealCardInfoUriAsync);
        }

        private async Task LoadWebViewAsync()
        {
            if (LoadReverseAsyncCommand != null)
            {
                await LoadReverseAsyncCommand.ExecuteAsync();
            }

            // Set only after the reverse command has finished, so the view appears once its own
            // loading step is done.
            IsWebViewVisible = true;
        }

        private Task ExecuteCancelAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(CancelAsync);
        }

        /// <summary>
        /// Tracks the cancel click, then dismisses this modal by its navigation key, back to the
        /// card settings module.
        /// </summary>
        private async Task CancelAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Click("RevealCardInfoCancelClicked", nameof(RevealCardInfo), Models.Enums.EventTracker.ClickActionOrigin.CardSettings);
            await _navigationService.DismissModalAsync(NavigationKey, nameof(DradaDor.Core.Modules.CardSettings));
        }

        private async Task<string> GetAutoconnectTargetAsync(CancellationToken cancellationToken)
        {
            var configuration = await _configurationProvider.GetFeaturesConfigurationAsync(cancellationToken);
            // Any null level along the configuration path falls back to the default target.
            return configuration?.Cards?.RevealCardInfo?.AutoconnectTarget ?? DefaultAutoConnectTarget;
        }

        /// <summary>
        /// Backing fields are reset directly, so no property change notifications are raised here.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _serviceErrorKind = ServiceErrorKind.None;
            _cardSettingsParameter = null;
            _revealCardInfoUri = string.Empty;
            _isWebViewVisible = false;
        }
    }
}
