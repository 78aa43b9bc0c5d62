/*
 * Backs the screen shown when there is no activation code. On start it records a display event and
 * keeps the MoreLinks list from the country feature configuration. Its link commands look up the
 * Support or Faqs entry in that list, record the click together with the link, and open the link
 * in the in-app browser. Cancel records a click and dismisses the modal. Cleanup drops the cached
 * list, and StartAsync loads it again.
 */
namespace DradaDor.Core.Modules.CardSettings.ActivateCard
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using DradaDor.Base.Commands;
    using DradaDor.Base.Sca;
    using DradaDor.Base.Services.Cache;
    using DradaDor.Base.Essentials;
    using DradaDor.Base.Services.Configuration.State;
    using DradaDor.Base.Services.Monitoring;
    using DradaDor.Base.ViewModels;
    using DradaDor.Base.ViewServices.Navigation;
    using DradaDor.Base.Utilities;
    using DradaDor.Models.Configuration;

    /// <summary>
    /// Represents the <see cref="NoActivationCodeViewModel"/> class.
    /// </summary>
    public class NoActivationCodeViewModel : ViewModelBase
    {
        /// <summary>
        /// Passed to the ArgumentNullException thrown when a link is null or empty.
        /// </summary>
        private const string _linkExceptionMessage = "The url doesn't have the correct format.";

        /// <summary>
        /// The navigation key.
        /// </summary>
        private static string NavigationKey => "NoActivationCode";

        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly IBrowserService _browserService;

        /// <summary>
        /// Null before StartAsync completes and after Cleanup. GetLink then finds nothing.
        /// </summary>
        private List<MoreLinkConfiguration>? _moreLinksConfiguration;

        /// <summary>
        /// Gets the CancelAsyncCommand.
        /// </summary>
        public IAsyncCommand CancelAsyncCommand { get; }

        /// <summary>
        /// Gets the OpenQAndALinkAsyncCommand.
        /// </summary>
        public IAsyncCommand OpenQAndALinkAsyncCommand { get; }

        /// <summary>
        /// Gets the OpenContactUsLinkAsyncCommand.
        /// </summary>
        public IAsyncCommand OpenContactUsLinkAsyncCommand { get; }

        public NoActivationCodeViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            INavigationService navigationService,
            IEventTracker eventTracker,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            IBrowserService browserService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _countryConfigurationProvider = countryConfigurationProvider;
            _browserService = browserService;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            OpenQAndALinkAsyncCommand = Command.Async(ExecuteOpenQAndALinkAsync);
            OpenContactUsLinkAsyncCommand = Command.Async(ExecuteContactUsLinkAsync);
        }

        /// <inheritdoc />
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display("NoActivationCode");
            // Only the MoreLinks part of the configuration is kept. A null configuration leaves
            // the list null.
            var moreLinksResponse = await _countryConfigurationProvider?.GetFeaturesConfigurationAsync(cancellationToken);
            _moreLinksConfiguration = moreLinksResponse?.MoreLinks;
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click("NoActivationCodeCancelClicked", "NoActivationCode", "CardSettings");

            return _navigationService.DismissModalAsync(NavigationKey, "CardSettings");
        }

        private async Task ExecuteContactUsLinkAsync()
        {
            // Contact us maps to the Support link type.
            const MoreLinkType type = MoreLinkType.Support;
            var link = GetLink(type);

            // The click is recorded with the resolved link, which may be null when no entry
            // matches. In that case OpenLinkAsync throws after tracking.
            _eventTracker.Click(
                "NoActivationCodeContactUsClicked",
                "NoActivationCode",
                "Uri",
                new List<KeyValuePair<string, string?>> { new KeyValuePair<string, string?>("Uri", link) });

            await OpenLinkAsync(link);
        }

        private async Task ExecuteOpenQAndALinkAsync()
        {
            // Q and A maps to the Faqs link type.
            const MoreLinkType type = MoreLinkType.Faqs;
            var link = GetLink(type);

            _eventTracker.Click(
                "NoActivationCodeQandAClicked",
                "NoActivationCode",
                "Uri",
                new List<KeyValuePair<string, string?>> { new KeyValuePair<string, string?>("Uri", link) });

            await OpenLinkAsync(link);
        }

        private string GetLink(MoreLinkType type)
        {
            // Returns the Content of the first non-null entry whose Type matches. With entries
            // [Faqs, Support, Support], a Support lookup returns the second entry. Returns null
            // when the list is missing or nothing matches.
            if (_moreLinksConfiguration != null)
            {
                foreach (var moreLink in _moreLinksConfiguration)
                {
                    if (moreLink != null && moreLink.Type == type)
                    {
                        return moreLink.Content;
                    }
                }
            }

            return null;
        }

        private Task OpenLinkAsync(string link)
        {
            // A null or empty link throws instead of opening the browser, so the command fails
            // rather than silently doing nothing.
            if (!string.IsNullOrEmpty(link))
            {
                return _browserService.OpenInAppAsync(link);
            }
            else
            {
                throw new ArgumentNullException(_linkExceptionMessage);
            }
        }

        /// <inheritdoc/>
        public override void Cleanup()
        {
            base.Cleanup();
            // Until the next StartAsync, any link lookup resolves to null.
            _moreLinksConfiguration = null;
        }
    }
}
