/*
 * Drives the page shown after a deep link returns a response. On start it reads a
 * DeepLinkingResponseParameter from ParameterReader and asks the deep-linking factory for a
 * strategy that matches the parameter's URL. It then fills the title, messages and button text
 * from that strategy for the parsed response type, and only after that sets ShouldLoadPage. The
 * main button continues through the strategy on Success and requests a new code otherwise. On
 * Success, both the main button and the close button go to the country provider page when the
 * user's country is Unknown. Cleanup drops the strategy and parameter, so StartAsync must run
 * again before the commands are used.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.DeepLinking.Factory;
using DradaDor.Core.Modules.DeepLinking.Strategies;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.UserCountry;
using DradaDor.Models.Enums;


namespace DradaDor.Core.Modules.DeepLinking
{
    public class DeepLinkingResponseViewModel : ViewModelBase
    {
        /// <summary>
        /// Message of the exception that SetupPageAsync throws when the Response text does not
        /// parse into a DeepLinkingResponseMessageType.
        /// </summary>
        private const string DeepLinkingResponseMessageTypeException = "DeepLinkingResponseMessageType could not be read";

        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IDeepLinkingFactory _deepLinkingFactory;
        private readonly IUserCountryService _userCountryService;

        /// <summary>
        /// Both fields are assigned in StartAsync and read by SetupPageAsync and the commands.
        /// Cleanup resets them to null.
        /// </summary>
        private IDeepLinkingStrategy _deepLinkingStrategy;
        private DeepLinkingResponseParameter _deepLinkingResponseParameter;

        private bool _shouldLoadPage;

        /// <summary>
        /// Source key for navigation and for strategy calls. It matches the DeepLinkingResponse
        /// node that OngoingProcessDeepLinkingModule links in the navigation graph.
        /// </summary>
        private static string CurrentNavigationKey => "DeepLinkingResponse";

        /// <summary>
        /// Set to true as the last step of StartAsync, after every text property is filled. A throw
        /// earlier in the start leaves it false.
        /// </summary>
        public bool ShouldLoadPage
        {
            get => _shouldLoadPage;
            set => Set(ref _shouldLoadPage, value);
        }

        public string PageTitle { get; private set; }

        public string MainMessage { get; private set; }

        public string DescriptionMessage { get; private set; }

        public string ButtonText { get; private set; }

        /// <summary>
        /// Publicly settable. SetupPageAsync overwrites it with the parsed Response, and the
        /// commands and the close tag branch on it.
        /// </summary>
        public DeepLinkingResponseMessageType DeepLinkingResponse { get; set; }

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand MainInteractionAsyncCommand { get; }
        public DeepLinkingResponseViewModel(ITaskManagerFactory taskManagerFactory,
                                            ICacheUpdateService cacheUpdateService,
                                            IScaManager scaManager,
                                            IEventTracker eventTracker,
                                            INavigationService navigationService,
                                            IDeepLinkingFactory deepLinkingFactory,
                                            IUserCountryService userCountryService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _deepLinkingFactory = deepLinkingFactory;
            _userCountryService = userCountryService;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            MainInteractionAsyncCommand = Command.Async(ExecuteMainInteractionAsync);
        }


        /// <summary>
        /// The order matters: the strategy is chosen from the parameter's URL, and SetupPageAsync
        /// needs both the parameter and the strategy. Any exception from reading the parameter,
        /// picking the strategy or parsing the response propagates before ShouldLoadPage is set.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker?.Display(GetEventPage(DeepLinkingResponse));
            _deepLinkingResponseParameter = await GetDeepLinkingParameterAsync();
            _deepLinkingStrategy = GetDeepLinkingStrategy(_deepLinkingResponseParameter);
            await SetupPageAsync();

            ShouldLoadPage = true;
        }

        private async Task SetupPageAsync()
        {
            PageTitle = _deepLinkingStrategy?.PageTitle;

            // Enum.TryParse matches the Response text case-sensitively against member names, or
            // accepts a numeric string. For example, "Success" yields
            // DeepLinkingResponseMessageType.Success, while null or an unknown name takes the else
            // branch.
            if (Enum.TryParse(_deepLinkingResponseParameter?.Response, out DeepLinkingResponseMessageType deepLinkingResponseMessageType))
            {
                DeepLinkingResponse = deepLinkingResponseMessageType;
                // The main message and button text depend only on the response type, while the
                // description also takes the navigation key.
                MainMessage = _deepLinkingStrategy?.GetMainMessage(DeepLinkingResponse);
                DescriptionMessage = await _deepLinkingStrategy?.GetDescriptionMessageAsync(CurrentNavigationKey, DeepLinkingResponse);
                ButtonText = _deepLinkingStrategy?.GetButtonMessage(DeepLinkingResponse);
            }
            else
            {
                // The failure is reported through ErrorHandler first and then rethrown, so
                // StartAsync aborts and ShouldLoadPage stays false.
                ArgumentNullException argumentNullException = new ArgumentNullException(DeepLinkingResponseMessageTypeException);
                await ErrorHandler.HandleInternalErrorAsync(argumentNullException, null, nameof(SetupPageAsync));
                throw argumentNullException;
            }
        }

        /// <summary>
        /// Main button handler. On Success it looks up the user's country through TaskManager. A
        /// known country lets the strategy navigate onward with the parameter's URL, and Unknown
        /// leads to the country provider page. This path calls the country service directly rather
        /// than through GetCountryAsync, so a lookup failure propagates instead of becoming
        /// Unknown.
        /// </summary>
        private async Task ExecuteMainInteractionAsync()
        {
            if (DeepLinkingResponse == DeepLinkingResponseMessageType.Success)
            {
                DradaDor.Base.Services.Countries.Country country = await TaskManager.ExecuteWithCancellationToken(_userCountryService.GetUserCountryAsync);
                if (country != DradaDor.Base.Services.Countries.Country.Unknown)
                {
                    await TaskManager.ExecuteWithCancellationToken(ct =>
                       _deepLinkingStrategy?.NavigateToNextPageAsync(CurrentNavigationKey, _deepLinkingResponseParameter?.Url, DeepLinkingResponse, ct));
                }
                else
                {
                    await NavigateToCountryProviderPageAsync(CurrentNavigationKey, country);
                }
            }
            else
            {
                // Any response type other than Success takes the resend path.
                await TaskManager.ExecuteWithCancellationToken(ExecuteResendEmailAsync);
            }
        }

        /// <summary>
        /// Requests a new code through the strategy and only then navigates to its next page, so
        /// the navigation is skipped if the request throws. The busy counter is raised before the
        /// try and lowered in finally, which keeps it balanced on both success and failure. Errors
        /// are reported to ErrorHandler and not rethrown.
        /// </summary>
        private async Task ExecuteResendEmailAsync(CancellationToken cancellationToken)
        {
            IncrementBusyCounter();
            try
            {
                await _deepLinkingStrategy?.ExecuteRequestNewCodeAsync(cancellationToken);
                await _deepLinkingStrategy?.NavigateToNextPageAsync(CurrentNavigationKey, _deepLinkingResponseParameter?.Url, DeepLinkingResponse, cancellationToken);
            }
            catch (Exception e)
            {
                await ErrorHandler.HandleInternalErrorAsync(e, null, nameof(ExecuteResendEmailAsync));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Close button handler. The tag passed to CloseAsync mirrors GetEventPage: Success gives
        /// "DeepLinkingResponseSuccess" and any other value gives "DeepLinkingResponseInvalid".
        /// </summary>
        private async Task ExecuteCloseAsync()
        {
            _eventTracker?.Click("DeepLinkingResponseCloseClicked");

            // GetCountryAsync turns a failed lookup into Unknown, so an error here leads to the
            // country provider page rather than aborting the close.
            var country = await GetCountryAsync();
            if (country != DradaDor.Base.Services.Countries.Country.Unknown)
            {
                await _deepLinkingStrategy?.CloseAsync(
                  CurrentNavigationKey,
                  DeepLinkingResponse == DeepLinkingResponseMessageType.Success ? "DeepLinkingResponseSuccess" : "DeepLinkingResponseInvalid");
            }
            else
            {
                await NavigateToCountryProviderPageAsync(CurrentNavigationKey, country);
            }
        }

        /// <summary>
        /// Starts from Unknown and keeps that value if the lookup throws, after reporting the
        /// error. Callers therefore get either the looked-up country or Unknown.
        /// </summary>
        private async Task<DradaDor.Base.Services.Countries.Country> GetCountryAsync()
        {
            var country = DradaDor.Base.Services.Countries.Country.Unknown;

            try
            {
                country = await TaskManager.ExecuteWithCancellationToken(_userCountryService.GetUserCountryAsync);
            }
            catch (Exception e)
            {
                await ErrorHandler.HandleInternalErrorAsync(e, null, nameof(GetCountryAsync));
            }

            return country;
        }

        /// <summary>
        /// Wraps the country, which is Unknown for both callers here, in a CountryParameter and
        /// navigates from the given key to the CountryProvider node.
        /// </summary>
        private Task NavigateToCountryProviderPageAsync(string currentNavigationKey, DradaDor.Base.Services.Countries.Country country)
        {
            CountryParameter countryParameter = new CountryParameter(country);
            return _navigationService.NavigateToAsync(currentNavigationKey, "CountryProvider", countryParameter);
        }

        /// <summary>
        /// Maps the response type to the page name used for tracking. Only Success is told apart;
        /// every other value counts as invalid.
        /// </summary>
        private string GetEventPage(DeepLinkingResponseMessageType responseMessageType)
        {
            if (responseMessageType == DeepLinkingResponseMessageType.Success)
            {
                return "DeepLinkingResponseSuccess";
            }

            return "DeepLinkingResponseInvalid";
        }

        /// <summary>
        /// The strategy is keyed by the parameter's URL alone. A null result becomes a
        /// DeepLinkingException, so StartAsync stops before any text is set.
        /// </summary>
        private IDeepLinkingStrategy GetDeepLinkingStrategy(DeepLinkingResponseParameter deepLinkingParameter)
        {
            var deepLinkingStrategy = _deepLinkingFactory.Get(deepLinkingParameter?.Url);
            if (deepLinkingStrategy == null)
            {
                throw new DeepLinkingException("Error while trying to get the deepLinkingStrategy.");
            }

            return deepLinkingStrategy;
        }

        /// <summary>
        /// Throws DeepLinkingException when the base class has no ParameterReader or the reader
        /// yields no DeepLinkingResponseParameter, so the caller always receives a non-null
        /// parameter.
        /// </summary>
        private async Task<DeepLinkingResponseParameter> GetDeepLinkingParameterAsync()
        {
            if (ParameterReader == null)
            {
                throw new DeepLinkingException("Error while trying to get the ParameterReader.");
            }

            var deepLinkingParameter = await ParameterReader.ReadAsync<DeepLinkingResponseParameter>();
            if (deepLinkingParameter == null)
            {
                throw new DeepLinkingException("Error while trying to get the deepLinkingParameter.");
            }

            return deepLinkingParameter;
        }

        /// <summary>
        /// Resets the backing field directly rather than through the ShouldLoadPage setter. It also
        /// drops the strategy and parameter, so a later start rebuilds them from a fresh parameter.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _shouldLoadPage = false;
            _deepLinkingStrategy = null;
            _deepLinkingResponseParameter = null;
        }
    }
}
