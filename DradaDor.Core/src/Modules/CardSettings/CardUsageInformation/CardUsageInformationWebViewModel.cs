/*
 * Shows card usage information in a web view. On start it reads the CardSettingsParameter passed
 * through navigation, records a display event, and loads the content. Loading takes the content
 * type and native-image flag from the country configuration's card usage section, then fetches
 * complementaries for the card reference and class. It stores the response data, clears any
 * service error, runs the view's attached load command, and finally makes the web view visible.
 * Service failures set ServiceErrorKind and go to the error handler. Retry reruns the load under
 * the task manager's timeout, and Back dismisses the modal to CardSettings.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Api.Base.Benefits;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.CardUsageInformation
{
    public partial class CardUsageInformationWebViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        public const string CustomUserAgent = "EComponentMobile";
        private const string CardParameterNullMessage = "Card parameter cannot be null.";
        private const string ResponseContentTypeNullMessage = "Card usage information response content type should not be null.";

        private readonly IEventTracker _eventTracker;
        
        private readonly IComplementariesApi _complementariesApi;
        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        
        /// <summary>
        /// None means no error is shown. It is set from the ServiceException caught during loading
        /// and reset after a successful load.
        /// </summary>
        private ServiceErrorKind _serviceErrorKind;
        private CardSettingsParameter _cardSettingsParameter;
        private bool _isWebViewVisible;
        private string _cardInformationData;
        private bool _shouldDisplayNativeImage;

        private static string NavigationKey => "CardUsageInformationWeb";

        public bool IsWebViewVisible
        {
            get => _isWebViewVisible;
            private set => Set(ref _isWebViewVisible, value);
        }

        public bool ShouldDisplayNativeImage
        {
            get => _shouldDisplayNativeImage;
            private set => Set(ref _shouldDisplayNativeImage, value);
        }

        public string CardInformationData
        {
            get => _cardInformationData;
            private set => Set(ref _cardInformationData, value);
        }

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        public IAsyncCommand BackAsyncCommand { get; }
        public IAsyncCommand RetryAsyncCommand { get; }
        /// <summary>
        /// Assigned from outside with a private getter. When it is null, loading simply makes the
        /// web view visible.
        /// </summary>
        public IReverseAsyncCommand LoadReverseAsyncCommand { private get; set; }

        public CardUsageInformationWebViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IEventTracker eventTracker,
            IComplementariesApi complementariesApi,
            INavigationService navigationService,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _complementariesApi = complementariesApi;
            _navigationService = navigationService;
            _countryConfigurationProvider = countryConfigurationProvider;
            BackAsyncCommand = Command.Async(ExecuteBackAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {    
            // This must come first, because the display event and the load both read
            // _cardSettingsParameter. A missing parameter throws here, before any tracking or
            // fetch.
            await GetCardSettingsParameterAsync();

            _eventTracker.Display(_cardSettingsParameter?.ProductReference, "CardUsageInformationWeb");

            await LoadCardInformationAsync(cancellationToken);
        }

        /// <summary>
        /// Runs the view's load command, when one is attached, before showing the web view, so the
        /// view is never made visible ahead of its content load.
        /// </summary>
        /// <summary>
        /// Fetches the card usage text in the content type the country configures, then shows it
        /// in the web view.
        /// </summary>
        private async Task LoadCardInformationAsync(CancellationToken cancellationToken)
        {
            try
            {
                // The increment happens inside try, and the finally below decrements, so every
                // exit path, including exceptions, leaves the busy counter balanced.
                IncrementBusyCounter();
                var countryConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
                var cardUsageInformation = countryConfiguration?.Cards?.CardUsageInformation;
                if (cardUsageInformation == null)
                {
                    // ArgumentNullException is not a ServiceException, so the catch below does not
                    // handle it. It propagates out after the finally runs.
                    throw new ArgumentNullException(ResponseContentTypeNullMessage);
                }

                ShouldDisplayNativeImage = cardUsageInformation.ShouldDisplayNativeImage;
                var complementaries = await _complementariesApi.GetComplementariesAsync(_cardSettingsParameter?.CardRef,
                    _cardSettingsParameter?.CardClass, cardUsageInformation.ContentType, cancellationToken);
                CardInformationData = complementaries?.ResponseData;
                // Clearing the error kind on success hides the error state left by an earlier
                // failed attempt, such as before a retry.
                ServiceErrorKind = ServiceErrorKind.None;
                await LoadWebViewAsync();
            }
            catch (ServiceException exception)
            {
                // Only ServiceException is handled here; any other exception propagates to the
                // caller.
                ServiceErrorKind = exception.ErrorKind;
                _eventTracker.Error(exception, _cardSettingsParameter?.ProductReference);
                await ErrorHandler.HandleInternalErrorAsync(exception, callerMemberName: nameof(LoadCardInformationAsync));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private async Task LoadWebViewAsync()
        {
            // This runs after CardInformationData is set, so the load command sees the fetched
            // content.
            if (LoadReverseAsyncCommand != null)
            {
                await LoadReverseAsyncCommand.ExecuteAsync();
            }

            IsWebViewVisible = true;
        }

        private Task ExecuteRetryAsync()
        {
            _eventTracker.Click(_cardSettingsParameter?.ProductReference, "CardUsageInformationRetryClicked", "CardUsageInformationWeb", "CardUsageInformationWeb");

            // The task manager supplies the cancellation token. The retry reuses the parameter
            // read at start and does not read navigation parameters again.
            return TaskManager.ExecuteWithTimeout(LoadCardInformationAsync);
        }

        private Task ExecuteBackAsync()
        {
            _eventTracker.Click(_cardSettingsParameter?.ProductReference, "CardUsageInformationBackClicked", "CardUsageInformationWeb", "CardSettings");

            // Closes this modal, identified by its own navigation key, and returns to
            // CardSettings.
            return _navigationService.DismissModalAsync(NavigationKey, nameof(CardSettings));
        }
        
        private async Task GetCardSettingsParameterAsync()
        {
            // The parameter comes from the navigation that opened this view model, such as the
            // CardSettingsParameter built by the block strategies.
            _cardSettingsParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();

            if (_cardSettingsParameter == null)
                throw new InvalidOperationException(CardParameterNullMessage);
        }

        /// <summary>
        /// Backing fields are assigned directly instead of through the properties, so the Set calls
        /// are skipped. CardInformationData ends as an empty string rather than null.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _serviceErrorKind = ServiceErrorKind.None;
            _cardSettingsParameter = null;
            _cardInformationData = string.Empty;
            _isWebViewVisible = false;
            _shouldDisplayNativeImage = false;
        }
    }
}
