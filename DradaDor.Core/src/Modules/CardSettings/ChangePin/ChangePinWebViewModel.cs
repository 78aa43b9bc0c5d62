/*
 * Loads a card's change-PIN web page. StartAsync reads the CardSettingsParameter, then
 * LoadChangePinUrlAsync fetches the URL from ICardsService and accepts it only as an absolute http
 * or https URI. It then runs the view-supplied LoadReverseAsyncCommand before making the web view
 * visible. Each load begins with ServiceErrorKind set to Unknown, and only failures overwrite it:
 * a missing URL or an unexpected exception becomes EmptyApiResponse, while three service error
 * kinds keep their own value. Retry reruns the load with a timeout, and the cached URL lets it
 * skip the fetch.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Identity;

namespace DradaDor.Core.Modules.CardSettings.ChangePin
{
    public class ChangePinWebViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        public const string CustomUserAgent = "EComponentMobile";

        private bool _isWebViewVisible;
        private readonly INavigationService _navigationService;
        private readonly ICardsService _cardService;
        private readonly IEventTracker _eventTracker;
        private ServiceErrorKind _serviceErrorKind;
        private CardSettingsParameter _cardSettingsParameter;
        private string _productReference;
        private static string NavigationKey => "ChangePinWebView";

        /// <summary>
        /// The getter is private and the setter public, so the view assigns the command that loads
        /// the page. It starts null, and until the view sets it, LoadWebViewAsync only toggles
        /// visibility.
        /// </summary>
        public IReverseAsyncCommand LoadReverseAsyncCommand { private get; set; }

        /// <summary>
        /// Holds the URL after its first validated fetch. Cleanup empties it so the next start
        /// fetches again.
        /// </summary>
        public string ChangePinUrl { get; private set; }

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

        public ChangePinWebViewModel(ITaskManagerFactory taskManagerFactory,
            INavigationService navigationService,
            ICardsService cardService,
            IEventTracker eventTracker,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _cardService = cardService;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryCommandAsync);
            LoadReverseAsyncCommand = null;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _cardSettingsParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();
            if (_cardSettingsParameter == null)
            {
                // With no parameter the model shows an error instead of throwing, and
                // _productReference stays null.
                ServiceErrorKind = ServiceErrorKind.EmptyApiResponse;
                return;
            }
            _productReference = _cardSettingsParameter.ProductReference;
            await LoadChangePinUrlAsync(cancellationToken);
        }

        private async Task LoadChangePinUrlAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Unknown acts as the non-error state during and after a successful load; only the
                // failure paths below replace it.
                ServiceErrorKind = ServiceErrorKind.Unknown;
                IncrementBusyCounter();
                _eventTracker.Display(_productReference, "ChangePinWebView");
                // The fetch runs only while no valid URL is cached, so a retry after a web-view
                // failure reuses it.
                if (string.IsNullOrEmpty(ChangePinUrl))
                {
                    string url = await _cardService.GetChangePinUrlAsync(
                        _cardSettingsParameter.CardClass,
                        _cardSettingsParameter.CardRef,
                        cancellationToken);
                    // An https URL passes this check, while a relative path or a non-http scheme
                    // is rejected and logged. That leaves ChangePinUrl empty, so the check below
                    // reports EmptyApiResponse.
                    if (!Uri.TryCreate(url, UriKind.Absolute, out Uri webUri) || !(webUri.Scheme == Uri.UriSchemeHttp || webUri.Scheme == Uri.UriSchemeHttps))
                    {
                        _eventTracker.Information("ChangePinUrl Invalid");
                    }
                    else
                    {
                        ChangePinUrl = url;
                    }
                }

                if (string.IsNullOrEmpty(ChangePinUrl))
                {
                    ServiceErrorKind = ServiceErrorKind.EmptyApiResponse;
                }
                else
                {
                    await LoadWebViewAsync();
                }

                // Without a finally block, each exit path decrements the busy counter exactly once
                // on its own.
                DecrementBusyCounter();
            }
            catch (ServiceException ex) when (ex.ErrorKind == ServiceErrorKind.NetworkFailure || ex.ErrorKind == ServiceErrorKind.UnexpectedResult ||
                                              ex.ErrorKind == ServiceErrorKind.EmptyApiResponse)
            {
                // These three service error kinds keep their value for the view. Any other
                // exception, including other ServiceException kinds, falls to the general handler
                // below and reports EmptyApiResponse.
                DecrementBusyCounter();
                _eventTracker.Error(ex, _productReference);
                ServiceErrorKind = ex.ErrorKind;
                await ErrorHandler.HandleInternalErrorAsync(ex, null, nameof(LoadChangePinUrlAsync));
            }
            catch (Exception e)
            {
                DecrementBusyCounter();
                _eventTracker.Error(e, _productReference);
                ServiceErrorKind = ServiceErrorKind.EmptyApiResponse;
                await ErrorHandler.HandleInternalErrorAsync(e, null, nameof(LoadChangePinUrlAsync));
            }
        }

        private Task ExecuteRetryCommandAsync()
        {
            _eventTracker.Click(_productReference, "ChangePinRetryClicked", NavigationKey, NavigationKey);
            // ExecuteWithTimeout supplies the cancellation token LoadChangePinUrlAsync expects.
            return TaskManager.ExecuteWithTimeout(LoadChangePinUrlAsync);
        }

        private async Task LoadWebViewAsync()
        {
            if (LoadReverseAsyncCommand != null)
            {
                // Awaited first, so the page load command completes before the web view is shown.
                await LoadReverseAsyncCommand.ExecuteAsync();
            }
            IsWebViewVisible = true;
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click(_productReference, "ChangePinCancelClicked", NavigationKey, "CardSettings");
            return _navigationService.DismissModalAsync(NavigationKey, "CardSettings");
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Backing fields are written directly, so these resets raise no change notifications.
            _serviceErrorKind = ServiceErrorKind.Unknown;
            _cardSettingsParameter = null;
            ChangePinUrl = string.Empty;
            _isWebViewVisible = false;
            _productReference = null;
        }
    } 
}
