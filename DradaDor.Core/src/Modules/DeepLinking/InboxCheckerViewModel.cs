/*
 * Drives the page that tells the user to check their inbox during a deep-linking flow. StartAsync
 * reads a DeepLinkingParameter and picks a strategy by its URL, or by its Type when there is no
 * URL. It fills the title and description from that strategy for a Success response, then sets
 * ShouldLoadPage. The close button tracks the click and either closes through the strategy or,
 * when the user's country is Unknown, navigates to the country provider page. Cleanup drops the
 * strategy, so a new start must pick it again.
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
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.DeepLinking
{
    public class InboxCheckerViewModel : ViewModelBase
    {
        private readonly IDeepLinkingFactory _deepLinkingFactory;
        private readonly IEventTracker _eventTracker;
        private readonly IUserCountryService _userCountryService;
        private readonly INavigationService _navigationService;

        private IDeepLinkingStrategy _deepLinkingStrategy;

        /// <summary>
        /// Serves as the tracking page name, the navigation source key and both CloseAsync
        /// arguments. It matches the InboxChecker node in the graph built by
        /// OngoingProcessDeepLinkingModule.
        /// </summary>
        private const string CurrentNavigationKey = "InboxChecker";

        private bool _shouldLoadPage;

        public bool ShouldLoadPage
        {
            get => _shouldLoadPage;
            set => Set(ref _shouldLoadPage, value);
        }

        public string Title { get; private set; }

        public string MainInformation { get; private set; }

        public string Description { get; private set; }

        public IAsyncCommand CloseAsyncCommand { get; }
        public InboxCheckerViewModel(ITaskManagerFactory taskManagerFactory,
                                     ICacheUpdateService cacheUpdateService,
                                     IScaManager scaManager,
                                     IDeepLinkingFactory deepLinkingFactory,
                                     IEventTracker eventTracker,
                                     IUserCountryService userCountryService,
                                     INavigationService navigationService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _deepLinkingFactory = deepLinkingFactory;
            _eventTracker = eventTracker;
            _userCountryService = userCountryService;
            _navigationService = navigationService;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
        }


        /// <summary>
        /// The description is requested with the fixed value
        /// DeepLinkingResponseMessageType.Success. MainInformation comes from the localized
        /// strings, not from the strategy, and ShouldLoadPage is set only after all three texts are
        /// assigned.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display(CurrentNavigationKey);
            _deepLinkingStrategy = GetDeepLinkingStrategy(await GetDeepLinkingParameterAsync());
            if (_deepLinkingStrategy != null)
            {
                Title = _deepLinkingStrategy.PageTitle;
                Description = await _deepLinkingStrategy.GetDescriptionMessageAsync(CurrentNavigationKey, DeepLinkingResponseMessageType.Success);
            }
            else
            {
                Title = string.Empty;
                Description = string.Empty;
            }

            MainInformation = Strings.Check_your_inbox;

            ShouldLoadPage = true;
        }

        /// <summary>
        /// Prefers the URL: a null, empty or whitespace-only Url falls back to the parameter's
        /// Type. For example, a parameter with Url "  " and a set Type is resolved by Type. The
        /// parameter is non-null here because GetDeepLinkingParameterAsync throws otherwise, and a
        /// null strategy becomes a DeepLinkingException.
        /// </summary>
        private IDeepLinkingStrategy GetDeepLinkingStrategy(DeepLinkingParameter deepLinkingParameter)
        {
            var deepLinkingStrategy = !string.IsNullOrWhiteSpace(deepLinkingParameter.Url)
              ? _deepLinkingFactory.Get(deepLinkingParameter.Url)
              : _deepLinkingFactory.Get(deepLinkingParameter.Type);
            if (deepLinkingStrategy == null)
            {
                throw new DeepLinkingException("Error while trying to get the deepLinkingStrategy.");
            }

            return deepLinkingStrategy;
        }

        /// <summary>
        /// Throws DeepLinkingException when no ParameterReader is available or the reader yields no
        /// DeepLinkingParameter.
        /// </summary>
        private async Task<DeepLinkingParameter> GetDeepLinkingParameterAsync()
        {
            if (ParameterReader == null)
            {
                throw new DeepLinkingException("Error while trying to get the ParameterReader.");
            }

            var deepLinkingParameter = await ParameterReader.ReadAsync<DeepLinkingParameter>();
            if (deepLinkingParameter == null)
            {
                throw new DeepLinkingException("Error while trying to get the deepLinkingParameter.");
            }

            return deepLinkingParameter;
        }

        private async Task ExecuteCloseAsync()
        {
            _eventTracker.Click("InboxCheckerCloseButtonClicked");

            // The country lookup runs through TaskManager with no local catch, so a failure
            // propagates out of the command instead of falling back to Unknown.
            var country = await TaskManager.ExecuteWithCancellationToken(_userCountryService.GetUserCountryAsync);
            // Closing through the strategy needs both a known country and a strategy. If either is
            // missing, the user goes to the country provider page with the country that was found.
            if (country != DradaDor.Base.Services.Countries.Country.Unknown && _deepLinkingStrategy != null)
            {
                await _deepLinkingStrategy.CloseAsync(CurrentNavigationKey, CurrentNavigationKey);
            }
            else
            {
                await NavigateToCountryProviderPageAsync(CurrentNavigationKey, country);
            }
        }

        private Task NavigateToCountryProviderPageAsync(string currentNavigationKey, DradaDor.Base.Services.Countries.Country country)
        {
            CountryParameter countryParameter = new CountryParameter(country);
            return _navigationService.NavigateToAsync(currentNavigationKey, "CountryProvider", countryParameter);
        }

        /// <summary>
        /// Resets the backing field directly instead of through the setter and drops the strategy.
        /// After Cleanup, ExecuteCloseAsync therefore takes the country provider branch.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _shouldLoadPage = false;
            _deepLinkingStrategy = null;
        }
    }
}
