/*
 * Builds and drives the "More" page: a list of cell view models made of links from the country
 * feature configuration, followed by fixed cells for version, contact, support, tutorial,
 * feedback, notifications and logout. StartAsync loads the configuration, keeps its link list in a
 * field and builds the cells. When a link cell is tapped, the handler maps the cell's URL back to
 * its configured link type and opens it as email, external browser, legal page or in-app page. The
 * notification switch checks OS permission before registering or unregistering cards, and logout
 * clears notifications before signing out. Cleanup releases every cell and both lists.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base;
using DradaDor.Base.Essentials;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.FormattedVersion;
using DradaDor.Core.ViewServices;
using DradaDor.Base.Sca;
using DradaDor.Localization;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.MorePage
{
    /// <summary>
    /// View model of the More page; every cell command is wrapped by DefaultExecuteCellCommandAsync
    /// from the base class, and long-running work runs through TaskManager.
    /// </summary>
    public class MorePageViewModel : ViewModelBase
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;
        private readonly ISettingsDialogService _settingsDialogService;
        private readonly INavigationService _navigationService;
        private readonly IBrowserService _browserService;
        private readonly INotificationService _notificationService;
        private readonly IEventTracker _eventTracker;
        private readonly IEmailService _emailService;
        private readonly ILogoutService _logoutService;
        private readonly INotificationAuthorization _notificationAuthorization;
        private readonly IFormattedVersionService _formattedVersionService;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IPreferences _preferences;
        private readonly IConfigurationService _configurationService;

        /// <summary>
        /// Backing list for CellViewModels; it is filled once per StartAsync and emptied and set to
        /// null in Cleanup.
        /// </summary>
        private List<CellViewModelBase> _cellViewModels;
        /// <summary>
        /// Link list from the last features configuration, kept so GetLink can find the type of a
        /// tapped link from its URL; null when the configuration or its MoreLinks is null.
        /// </summary>
        private List<MoreLinkConfiguration> _moreLinksConfiguration;

        /// <summary>
        /// Source key passed to every NavigateToAsync call and to most click events on this page.
        /// </summary>
        private static string NavigationKey => "More";

        public List<CellViewModelBase> CellViewModels
        {
            get => _cellViewModels;
            // The setter is private: only StartAsync replaces the list, through the base Set
            // helper.
            private set => Set(ref _cellViewModels, value);
        }

        /// <summary>
        /// Three dependencies are handed to the base class; the rest are stored for the page's
        /// commands.
        /// </summary>
        public MorePageViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            ICacheUpdateService cacheUpdateService,
            ISettingsDialogService settingsDialogService,
            INavigationService navigationService,
            IEventTracker eventTracker,
            IBrowserService browserService,
            INotificationService notificationService,
            IEmailService emailService,
            ILogoutService logoutService,
            INotificationAuthorization notificationAuthorization,
            IFormattedVersionService formattedVersionService,
            IFeatureFlippingService featureFlippingService,
            IPreferences preferences,
            ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
            IConfigurationService configurationService,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
            _settingsDialogService = settingsDialogService;
            _navigationService = navigationService;
            _browserService = browserService;
            _notificationService = notificationService;
            _emailService = emailService;
            _logoutService = logoutService;
            _eventTracker = eventTracker;
            _notificationAuthorization = notificationAuthorization;
            _formattedVersionService = formattedVersionService;
            _featureFlippingService = featureFlippingService;
            _preferences = preferences;
            _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
            _configurationService = configurationService;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // The display event is sent before any awaited loading, so it is recorded even if the
            // configuration load later throws.
            _eventTracker.Display("MorePage", null);

            var featuresConfiguration = await _countryConfigurationProvider
                .GetFeaturesConfigurationAsync(cancellationToken, true);

            // The link list is stored before the cells are built, because the link cells' command
            // (OpenLinkAsync, through GetLink) reads this field to resolve a link's type.
            _moreLinksConfiguration = featuresConfiguration?.MoreLinks;
            // Replacing the whole list at once means the view gets one complete list rather than
            // cells appearing one by one.
            CellViewModels = await GenerateCellViewModelListAsync(_moreLinksConfiguration, cancellationToken);
        }

        /// <summary>
        /// Builds the cell order: configured links first, then version, separator, contact, three
        /// expand cells, separator, notification switch, separator, logout. With a null or empty
        /// link list only the fixed cells are produced.
        /// </summary>
        private async Task<List<CellViewModelBase>> GenerateCellViewModelListAsync(
            IReadOnlyCollection<MoreLinkConfiguration> moreLinks,
            CancellationToken cancellationToken)
        {
            var moreItemsViewModel = new List<CellViewModelBase>();

            if (moreLinks != null)
            {
                foreach (var moreLink in moreLinks)
                {
                    var moreItem = new MoreItemInformation(moreLink.Title);
                    var behavior = new CellViewModelBehavior();
                    // The configured icon is a resource key; the lookup is wrapped so a missing or
                    // bad key gives a fallback text instead of stopping the whole list from being
                    // built.
                    var iconText = TryGetStringWithoutException(() => Strings.ResourceManager.GetString(moreLink.Icon));

                    // All four listed types build the same cell with the link content as its data
                    // and OpenLinkAsync as command; the type is looked up again when tapped. A
                    // link of any other type gets no cell at all.
                    switch (moreLink.Type)
                    {
                        case MoreLinkType.Email:
                        case MoreLinkType.BrowserExternal:
                            moreItemsViewModel.Add(new MoreItemViewModel(moreItem, iconText, moreLink.Content, OpenLinkAsync, null, behavior));
                            break;
                        case MoreLinkType.DataProtection:
                            moreItemsViewModel.Add(new MoreItemViewModel(moreItem, iconText, moreLink.Content, OpenLinkAsync, null, behavior));
                            break;
                        case MoreLinkType.TermsAndConditions:
                            moreItemsViewModel.Add(new MoreItemViewModel(moreItem, iconText, moreLink.Content, OpenLinkAsync, null, behavior));
                            break;
                        case MoreLinkType.BrowserInternal:
                            moreItemsViewModel.Add(new MoreItemViewModel(moreItem, iconText, moreLink.Content, OpenLinkAsync, null, behavior));
                            break;
                    }
                }
            }

            // The version cell waits for the formatted version, so it always follows the
            // configured links.
            moreItemsViewModel.Add(await GetAppVersionCellViewModelAsync(cancellationToken));

            moreItemsViewModel.Add(new SeparatorCellViewModel());
            moreItemsViewModel.Add(new ActionCellViewModel(Strings.MorePage_Action_Contact_Us_Title, DefaultExecuteCellCommandAsync<ActionCellViewModel>(ExecuteNavigateToContactUsNativeFormAsync), new CellViewModelBehavior()));

            moreItemsViewModel.Add(new ExpandCellViewModel(Strings.MorePage_Action_AppSupport_Title, DefaultExecuteCellCommandAsync<ExpandCellViewModel>(ExecuteNavigateToUserProfileAsync), new CellViewModelBehavior()));
            moreItemsViewModel.Add(new ExpandCellViewModel(Strings.MorePage_Action_Add_Card_Title, DefaultExecuteCellCommandAsync<ExpandCellViewModel>(ExecuteNavigateToTutorialAsync), new CellViewModelBehavior()));
            moreItemsViewModel.Add(new ExpandCellViewModel(Strings.MorePage_Action_Feedback_Title, DefaultExecuteCellCommandAsync<ExpandCellViewModel>(ExecuteNavigateToRateAndFeedbackAsync), new CellViewModelBehavior()));

            moreItemsViewModel.Add(new SeparatorCellViewModel());

            var canUpdateSettings = await _featureFlippingService.GetStatusAsync(FeatureFlippingParameters.FeatureFlippingUpdateAuthenticatedUserSettings, cancellationToken);
            // The switch starts from the notification service's current status; tapping the row
            // only records a click, while toggling runs OnNotificationSwitchToggledAsync, gated by
            // DefaultCanExecuteSecondaryInteractionAsync. HideTitle is set only on this cell.
            moreItemsViewModel.Add(new SwitchExpandCellViewModel(Strings.MorePage_Notification_Title, TryGetStringWithoutException(() => Strings.ResourceManager.GetString(Strings.MorePage_Notification_Icon)), Strings.MorePage_Notification_Description, DefaultExecuteCellCommandAsync<SwitchExpandCellViewModel>(OnNotificationCellClickedAsync), new CellViewModelBehavior { HideTitle = true }, DefaultExecuteCellCommandAsync<SwitchExpandCellViewModel, bool>(OnNotificationSwitchToggledAsync, DefaultCanExecuteSecondaryInteractionAsync), _notificationService.GetStatus()));
            moreItemsViewModel.Add(new SeparatorCellViewModel());
            moreItemsViewModel.Add(new ActionCellViewModel(Strings.MorePage_Action_Logout_Title, DefaultExecuteCellCommandAsync<ActionCellViewModel>(ExecuteNavigateToLogoutAsync), new CellViewModelBehavior()));

            return moreItemsViewModel;
        }

        /// <summary>
        /// Adapts the base can-execute check to the two-argument signature of a switch command; the
        /// cell itself is ignored and only the toggle value is passed on.
        /// </summary>
        private Task<bool> DefaultCanExecuteSecondaryInteractionAsync(ICellViewModel cellViewModel, bool parameter)
        {
            return DefaultCanExecuteAsync(parameter);
        }

        /// <summary>
        /// Tapping the row around the switch only sends a click event; the state change comes from
        /// the toggle command.
        /// </summary>
        private Task OnNotificationCellClickedAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click("SwitchCell", new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Page", "MorePage") });
            return Task.CompletedTask;
        }

        /// <summary>
        /// parameter is the requested new state of the switch: true to turn notifications on.
        /// </summary>
        private async Task OnNotificationSwitchToggledAsync(ICellViewModel cellViewModel, bool parameter)
        {
            // The cast yields null if the command is attached to another kind of cell; the
            // permission branch checks for that before touching the switch.
            var notificationSwitchCellViewModel = cellViewModel as SwitchCellViewModel;

            bool userGrantedPermission = await _notificationAuthorization.GetAuthorizationAsync();

            // Only turning notifications on needs OS permission. Turning them off, or turning them
            // on with permission already granted, goes to the else branch.
            if (parameter && !userGrantedPermission)
            {
                _settingsDialogService.ShowSettingsPopIn(Strings.Common_PopIn_Access_Notifications_Settings, Strings.Common_PopIn_Access_Notifications_Title, Strings.Common_Button_Cancel);
                if (notificationSwitchCellViewModel != null)
                {
                    // Without permission the switch is set back to the service's real status, so
                    // it does not stay on while nothing was registered.
                    notificationSwitchCellViewModel.IsToggled = _notificationService.GetStatus();
                }
                return;
            }
            else
            {
                // The state change runs under the task manager's timeout, which supplies its
                // cancellation token.
                await TaskManager.ExecuteWithTimeout(ct => ChangeNotificationsStateAsync(parameter, notificationSwitchCellViewModel, ct));
            }
        }

        /// <summary>
        /// Returns the tapped cell's URL and its configured type. A cell that does not carry string
        /// data, or whose data is null or empty, throws InvalidOperationException.
        /// </summary>
        private (MoreLinkType linkType, string link) GetLink(ICellViewModel cellViewModel)
        {
            if (cellViewModel == null)
            {
                throw new ArgumentNullException(nameof(cellViewModel));
            }

            string link = null;
            if (cellViewModel is InteractiveCellViewModel<string> cellViewModelString)
            {
                link = cellViewModelString.Data;
            }

            if (string.IsNullOrEmpty(link))
            {
                throw new InvalidOperationException("Invalid url");
            }

            // If no configured link has this content, the type stays at the enum's zero value, and
            // OpenLinkAsync dispatches on that value.
            var linkType = default(MoreLinkType);
            if (_moreLinksConfiguration != null)
            {
                // The first entry with an equal Content wins: if two entries share the same URL
                // with types Email and BrowserInternal, the cell always resolves to whichever
                // comes first in the list.
                foreach (var item in _moreLinksConfiguration)
                {
                    // The comparison is ordinal and case-sensitive, so the cell data must match
                    // the configured content exactly.
                    if (string.Equals(item.Content, link))
                    {
                        linkType = item.Type;
                        break;
                    }
                }
            }

            return (linkType, link);
        }

        /// <summary>
        /// GetLink runs before the click event, so an invalid cell throws without any event being
        /// tracked.
        /// </summary>
        private Task OpenLinkAsync(ICellViewModel cellViewModel)
        {
            var linkInfo = GetLink(cellViewModel);

            _eventTracker?.Click("MorePageLink", "MorePage", "Uri", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string,string>("Uri",linkInfo.link),
                new KeyValuePair<string,string>("LinkType",linkInfo.linkType.ToString())
            });

            // BrowserInternal and any other type not named here open in the in-app browser. Only
            // the external-browser arm runs through the task manager with a cancellation token;
            // the email and in-app arms call their services directly.
            return linkInfo.linkType switch
            {
                MoreLinkType.Email => _emailService.ComposeEmailAsync(linkInfo.link),
                MoreLinkType.BrowserExternal => TaskManager.ExecuteWithCancellationToken(ct => _browserService.OpenExternallyAsync(linkInfo.link, ct)),
                MoreLinkType.DataProtection => ExecuteCheckingDataProtectionsBehaviorAndOpenExternallyAsync(linkInfo.link),
                MoreLinkType.TermsAndConditions => ExecuteCheckingTermsAndConditionsBehaviorAndOpenExternallyAsync(linkInfo.link),
                _ => _browserService.OpenInAppAsync(linkInfo.link),
            };
        }

        /// <summary>
        /// Opens the privacy policy. When the technical configuration says the link comes from the
        /// API, the legals are fetched and their privacy policy URL is opened instead of the
        /// configured link; a missing configuration, missing Legals or a false flag opens the
        /// configured link.
        /// </summary>
        private async Task ExecuteCheckingDataProtectionsBehaviorAndOpenExternallyAsync(string link)
        {
            var shouldRetrieveLinkFromApi = (await TaskManager.ExecuteWithCancellationToken(
                ct => _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(ct)))?.Legals?.IsPrivacyPolicyLinkRetrievedFromApi;

            // Comparing with true treats the nullable result as false when any part of the chain
            // is null.
            if (shouldRetrieveLinkFromApi == true)
            {
                var legals = await TaskManager.ExecuteWithCancellationToken(
                        ct => _configurationService.GetLegalsAsync(ct));

                await TaskManager.ExecuteWithCancellationToken(
                        ct => _browserService.OpenExternallyAsync(legals?.PrivacyPolicy?.Url, ct));

                // Without this return the configured link would also be opened after the API one.
                return;
            }

            await TaskManager.ExecuteWithCancellationToken(ct => _browserService.OpenExternallyAsync(link, ct));
        }

        /// <summary>
        /// Same flow as the data protection method, but it reads the terms-and-conditions flag and
        /// opens the terms URL from the legals.
        /// </summary>
        private async Task ExecuteCheckingTermsAndConditionsBehaviorAndOpenExternallyAsync(string link)
        {
            var shouldRetrieveLinkFromApi = (await TaskManager.ExecuteWithCancellationToken(
                ct => _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(ct)))?.Legals?.IsTermsAndConditionsLinkRetrievedFromApi;

            if (shouldRetrieveLinkFromApi == true)
            {
                var legals = await TaskManager.ExecuteWithCancellationToken(
                        ct => _configurationService.GetLegalsAsync(ct));

                await TaskManager.ExecuteWithCancellationToken(
                        ct => _browserService.OpenExternallyAsync(legals?.TermsAndConditions?.Url, ct));

                return;
            }

            await TaskManager.ExecuteWithCancellationToken(ct => _browserService.OpenExternallyAsync(link, ct));
        }

        private Task ExecuteNavigateToRateAndFeedbackAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click("NavigateToRateAndFeedback", NavigationKey, "RateAndFeedback");
            return _navigationService.NavigateToAsync(NavigationKey, "RateAndFeedback");
        }

        /// <summary>
        /// The tutorial opens with the Dismiss close behavior passed as a navigation parameter.
        /// </summary>
        private Task ExecuteNavigateToTutorialAsync(ICellViewModel cellViewModel)
        {
            var parameters = new PopinBehaviorParameter
            {
                Behavior = CloseBehavior.Dismiss,
            };
            _eventTracker.Click("NavigateToTutorial", NavigationKey, "Tutorial");
            return _navigationService.NavigateToAsync(NavigationKey, "Tutorial", parameters);
        }

        private Task ExecuteNavigateToUserProfileAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click("NavigateToUserProfile", NavigationKey, "UserProfile");
            return _navigationService.NavigateToAsync(NavigationKey, "UserProfile");
        }

        /// <summary>
        /// The formatted version text is fetched once, when the list is built; the cell is not
        /// refreshed afterwards.
        /// </summary>
        private async Task<AppVersionCellViewModel> GetAppVersionCellViewModelAsync(CancellationToken cancellationToken)
        {
            return new AppVersionCellViewModel(await _formattedVersionService.GetFormattedVersionAsync(cancellationToken));
        }

        private Task ExecuteNavigateToLogoutAsync(ICellViewModel cellViewModel)
        {
            // Logout runs under the task manager's timeout, which supplies the cancellation token
            // to NavigateToLogoutAsync.
            return TaskManager.ExecuteWithTimeout(NavigateToLogoutAsync);
        }

        /// <summary>
        /// Steps run in order: unregister and clear notifications, log out, then go to the
        /// introductive page. If any step throws, the later steps are skipped and the exception
        /// propagates, while finally still releases the busy counter.
        /// </summary>
        private async Task NavigateToLogoutAsync(CancellationToken cancellationToken)
        {
            try
            {
                IncrementBusyCounter();

                _eventTracker.Click("Logout", "MorePage", "IntroductivePage");
                await _notificationService.UnregisterAndClearAsync(cancellationToken);
                await _logoutService.LogoutAsync(cancellationToken);
                await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private Task ExecuteNavigateToContactUsNativeFormAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click("ContactUsClicked", NavigationKey, "ContactUsForm");
            return _navigationService.NavigateToAsync(NavigationKey, "ContactUsForm");
        }

        /// <summary>
        /// The busy counter is taken before the try block, so every path that leaves the method
        /// must release it. The success path and every exception path decrement it.
        /// </summary>
        private async Task ChangeNotificationsStateAsync(bool activated, SwitchCellViewModel cellViewModel, CancellationToken cancellationToken)
        {
            IncrementBusyCounter();

            try
            {
                if (activated)
                {
                    _eventTracker.Click("PushNotificationsON", "MorePage", "MorePage");
                    await _notificationService.RegisterAllCardsAsync(NotificationMode.Full, cancellationToken);
                }
                else
                {
                    _eventTracker.Click("PushNotificationsOFF", "MorePage", "MorePage");
                    await _notificationService.UnregisterAllCardsAsync(NotificationMode.Full, cancellationToken);
                }

                // The flag is stored per user name, for example "u1_NotificationEnabled" for user
                // "u1", and is written only after registration or unregistration succeeds.
                _preferences.Set($"{_preferences.UserName}_NotificationEnabled", activated);

                DecrementBusyCounter();
            }
            catch (ServiceException)
            {
                // After a service failure the switch is put back to the service's real status
                // before the exception is rethrown; other exceptions leave the switch as toggled.
                cellViewModel.IsToggled = _notificationService.GetStatus();
                DecrementBusyCounter();
                throw;
            }
            catch
            {
                DecrementBusyCounter();
                throw;
            }
        }

        /// <summary>
        /// The base cleanup runs first; then each cell is cleaned up and the list is cleared and
        /// dropped, and the link list is released too. A later StartAsync rebuilds both.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            if (_cellViewModels != null)
            {
                foreach (var cellViewModel in _cellViewModels)
                {
                    cellViewModel.Cleanup();
                }

                _cellViewModels.Clear();
                _cellViewModels = null;
            }

            _moreLinksConfiguration = null;
        }
    }
}
