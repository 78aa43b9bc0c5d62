/*
 * Builds and holds the cell list for a consent screen. The caller first sets the title, subtitle,
 * footer texts and span properties, then calls SetAvailableOptInsAsync with the consents. That
 * call turns them into a title cell, a heading and channel switches per category, and a footer
 * link cell. Because the consent list is kept by reference, switch toggles write straight into the
 * caller's OptIn objects. The footer opens a privacy policy address taken from the country
 * configuration or from the legals service. StartAsync loads nothing, so the screen stays empty
 * until SetAvailableOptInsAsync is called.
 */
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums.OptIn;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.OptIn
{
    public class OptInViewModel : ListViewModelBase
    {
        private readonly ICountryTechnicalConfigurationProvider _countryConfigurationProvider;
        private readonly INavigationService _navigationService;
        private readonly IBrowserService _browserService;
        private readonly IEventTracker _eventTracker;
        private readonly IConfigurationService _configurationService;
        private List<CellViewModelBase> _cellViewModels;
        /// <summary>
        /// Written only through the write-only SourceNavigationKey property.
        /// </summary>
        private string _navigationKey;

        /// <summary>
        /// Sent as the page value of the privacy policy click event.
        /// </summary>
        public string SourceEventPage { get; set; }

        public string SourceNavigationKey
        {
            set => _navigationKey = value;
        }

        public List<CellViewModelBase> CellViewModels { get => _cellViewModels; private set => Set(ref _cellViewModels, value); }

        public string TitleText { get; set; }

        public string SubTitleText { get; set; }

        public string FooterText { get; set; }

        /// <summary>
        /// The subtitle span values are read when the title cell is built, so they must be set
        /// before SetAvailableOptInsAsync.
        /// </summary>
        public int SubTextAttributeStartIndex { get; set; }

        public int SubTextAttributeLength { get; set; }

        public int LinkTextAttributeStartIndex { get; set; }

        public int LinkTextAttributeLength { get; set; }

        public List<Models.OptIn> AvailableOptIns { get; private set; }

        /// <summary>
        /// Follows AvailableOptIns, so it is null before SetAvailableOptInsAsync runs and after
        /// Cleanup.
        /// </summary>
        protected override int? CellsCount => AvailableOptIns?.Count;

        public OptInViewModel(ITaskManagerFactory taskManagerFactory, ICountryTechnicalConfigurationProvider countryConfigurationProvider, ICacheUpdateService cacheUpdateService, INavigationService navigationService, IBrowserService browserService, IEventTracker eventTracker, IConfigurationService configurationService, IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _configurationService = configurationService;
            _countryConfigurationProvider = countryConfigurationProvider;
            _navigationService = navigationService;
            _browserService = browserService;
        }

        /// <summary>
        /// Nothing is fetched here; content comes only from SetAvailableOptInsAsync.
        /// </summary>
        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Builds the list from the given consents: the title cell, then for each category its
        /// name and one switch per channel (starting from the channel's subscription), then the
        /// footer with its privacy policy link. Switches write back into AvailableOptIns.
        /// </summary>
        public Task SetAvailableOptInsAsync(List<Models.OptIn> optIns, CancellationToken cancellationToken)
        {
            // A null input becomes an empty list, which gives just the title and footer cells.
            AvailableOptIns = optIns ?? new List<Models.OptIn>();

            var cellViewModels = new List<CellViewModelBase>
            {
                new OptInTextCellViewModel(OptInCellType.Title, TitleText, SubTitleText, SubTextAttributeStartIndex, SubTextAttributeLength)
            };

            // Example: category A with Email and Post, then category B with null Channels, gives
            // title, A, Email, Post, B, footer, which is six cells.
            foreach (var optIn in AvailableOptIns)
            {
                cellViewModels.Add(new OptInTextCellViewModel(OptInCellType.Category, SetCategoryName(optIn.CategoryReference)));

                // A category with no channel list still gets its heading cell but no switches.
                if (optIn.Channels == null)
                {
                    continue;
                }

                foreach (var channel in optIn.Channels)
                {
                    // Each switch starts from the channel's current IsSubscribed value.
                    cellViewModels.Add(new OptInSwitchCellViewModel(channel.Type, optIn.CategoryReference,
                        OnSubscriptionCellClickedAsync, DefaultCanExecuteAsync,
                        OnSubscriptionCellSwitchToggledAsync, DefaultCanExecuteSecondaryInteractionAsync,
                        channel.IsSubscribed));
                }
            }

            cellViewModels.Add(new OptInLinkTextCellViewModel(OptInCellType.Footer, FooterText,
                LinkTextAttributeStartIndex, LinkTextAttributeLength, NavigateToPrivacyPolicyAsync, CanExecuteUriAsync));

            // The list is fully built before it is assigned, so CellViewModels never exposes a
            // partial list.
            CellViewModels = cellViewModels;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Any category value not listed here gives an empty heading.
        /// </summary>
        private string SetCategoryName(OptInCategoryReference optInCategoryReference) => optInCategoryReference switch
        {
            OptInCategoryReference.VeltalixPromotions => Strings.Create_Account_OptIn_Veltalix_Promotions_Message,
            OptInCategoryReference.MarketingCommunication => Strings.Create_Account_OptIn_Marketing_Communication_Message,
            OptInCategoryReference.PartnerPromotions => Strings.Create_Account_OptIn_Partener_Promotions_Message,
            _ => string.Empty,
        };

        /// <summary>
        /// Only records a click event; a null tracker is skipped.
        /// </summary>
        private Task OnSubscriptionCellClickedAsync(ICellViewModel arg)
        {
            _eventTracker?.Click("SwitchCell", new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("Page", "CreateAccountOptIns"),
            });
            return Task.CompletedTask;
        }

        /// <summary>
        /// Cells that are not switches are ignored, and so is any call made before a list exists.
        /// </summary>
        private Task OnSubscriptionCellSwitchToggledAsync(ICellViewModel cellViewModel, bool parameter)
        {
            if (cellViewModel is not OptInSwitchCellViewModel switchCell || AvailableOptIns == null)
            {
                return Task.CompletedTask;
            }

            // This reads the cell's state instead of the parameter; they match because the cell
            // sets IsChecked before calling this handler.
            var isChecked = switchCell.IsChecked;

            // Every consent with the same category and every channel of the same type is updated,
            // so duplicate entries stay in step.
            foreach (var categoryViewModel in AvailableOptIns)
            {
                if (categoryViewModel.CategoryReference == switchCell.CategoryReference && categoryViewModel.Channels != null)
                {
                    foreach (var channel in categoryViewModel.Channels)
                    {
                        if (channel.Type == switchCell.ChannelType)
                        {
                            channel.IsSubscribed = isChecked;
                        }
                    }
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Ignores the cell and passes the requested state to the base guard.
        /// </summary>
        private Task<bool> DefaultCanExecuteSecondaryInteractionAsync(ICellViewModel cellViewModel, bool parameter) => DefaultCanExecuteAsync(parameter);

        private async Task NavigateToPrivacyPolicyAsync(ICellViewModel cellViewModel)
        {
            _eventTracker?.Click("PrivacyPolicy", SourceEventPage, "PrivacyPolicy");

            // If the API flag in the configuration is true, the address comes from the legals
            // service. Otherwise it comes from the configuration's PrivacyPolicy. A missing
            // configuration or legals result passes a null address to OpenInAppAsync.
            var configuration = await TaskManager.ExecuteWithCancellationToken(ct => _countryConfigurationProvider.GetTechnicalConfigurationAsync(ct, true), false);

            if (configuration?.Legals?.IsPrivacyPolicyLinkRetrievedFromApi == true)
            {
                var legals = await TaskManager.ExecuteWithCancellationToken(ct => _configurationService.GetLegalsAsync(ct), false);
                await _browserService.OpenInAppAsync(legals?.PrivacyPolicy?.Url, true);
            }
            else
            {
                await _browserService.OpenInAppAsync(configuration?.PrivacyPolicy, true);
            }
        }

        /// <summary>
        /// The guard checks only the configuration's PrivacyPolicy address with the base HTTPS
        /// check.
        /// </summary>
        private async Task<bool> CanExecuteUriAsync(ICellViewModel cellViewModel)
        {
            // ConfigureAwait(false) means the rest may run off the calling context; nothing after
            // it touches view state.
            var configuration = await TaskManager.ExecuteWithCancellationToken(ct => _countryConfigurationProvider.GetTechnicalConfigurationAsync(ct, true), false).ConfigureAwait(false);
            var uri = configuration?.PrivacyPolicy;

            return await DefaultCanExecuteHttpsUrlAsync(uri).ConfigureAwait(false);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            TitleText = null;
            SubTitleText = null;
            FooterText = null;
            SubTextAttributeStartIndex = 0;
            SubTextAttributeLength = 0;
            LinkTextAttributeLength = 0;
            LinkTextAttributeStartIndex = 0;
            if(AvailableOptIns != null)
            {
                // This empties the same list that was passed to SetAvailableOptInsAsync, so a
                // caller still holding that list sees it cleared.
                AvailableOptIns.Clear();
                AvailableOptIns = null;
            }
            if (_cellViewModels != null)
            {
                // Each cell runs its own Cleanup, which for switches drops their delegates and
                // command. The backing field is then cleared without going through the setter.
                foreach (var cell in _cellViewModels)
                {
                    cell.Cleanup();
                }
                _cellViewModels = null;
            }
        }
    }
}
