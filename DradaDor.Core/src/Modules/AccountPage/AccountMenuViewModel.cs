/*
 * Builds and drives the account menu screen. On start it records a page display and loads the
 * country feature configuration. It keeps that configuration's more-links list and whether the
 * notifications feature is listed. It then assembles an ordered list of cell view models, which
 * the view reads through CellViewModels. Which cells appear depends on feature flags and on the
 * link types present in configuration. Each interactive cell gets a callback defined here that
 * records a click and then navigates, opens a link, toggles push notifications or logs out; link
 * cells carry their URL as data, which OpenLinkAsync maps back to its configured type to choose
 * how to open it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Essentials;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.CellViewModels;
using CellViewModelBase = DradaDor.Base.ViewModels.CellViewModels.CellViewModelBase;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Sca;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.FormattedVersion;
using DradaDor.Core.ViewServices;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.AccountPage
{
    /// <summary>
    /// TaskManager, ErrorHandler, Set and the busy counter used throughout are inherited.
    /// </summary>
    public class AccountMenuViewModel : ViewModelBase
    {
        private readonly IConfigurationService _configurationService;
        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly IEventTracker _eventTracker;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IFormattedVersionService _formattedVersionService;
        private readonly ILogoutService _logoutService;
        private readonly INavigationService _navigationService;
        private readonly INotificationAuthorization _notificationAuthorization;
        private readonly INotificationService _notificationService;
        private readonly IPreferences _preferences;
        private readonly ISettingsDialogService _settingsDialogService;
        private readonly IEmailService _emailService;
        private readonly IBrowserService _browserService;

        /// <summary>
        /// Filled in StartAsync and read by AddLinksAsync and OpenLinkAsync. It is null when the
        /// provider returns no configuration, and Cleanup resets it to null.
        /// </summary>
        private List<MoreLinkConfiguration> _moreLinksConfiguration;
        private List<CellViewModelBase> _cellViewModels;
        /// <summary>
        /// True only when the country features list contains MyNotifications. It decides whether
        /// the notification switch shows a description subtitle.
        /// </summary>
        private bool _notificationHasSubtitle;

        /// <summary>
        /// Source key passed to navigation and click tracking for every route opened from this
        /// menu.
        /// </summary>
        private static string NavigationKey => "AccountMenu";

        /// <summary>
        /// Replaced as a whole list through the base Set helper once the build finishes, rather
        /// than filled item by item.
        /// </summary>
        public List<CellViewModelBase> CellViewModels
        {
            get => _cellViewModels;
            private set => Set(ref _cellViewModels, value);
        }

        /// <summary>
        /// cacheUpdateService, taskManagerFactory and scaManager go only to the base constructor;
        /// the other services are kept for the handlers below.
        /// </summary>
        public AccountMenuViewModel(
            IBrowserService browserService,
            ICacheUpdateService cacheUpdateService,
            IConfigurationService configurationService,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
            IEmailService emailService,
            IEventTracker eventTracker,
            IFeatureFlippingService featureFlippingService,
            IFormattedVersionService formattedVersionService,
            ILogoutService logoutService,
            INavigationService navigationService,
            INotificationAuthorization notificationAuthorization,
            INotificationService notificationService,
            IPreferences preferences,
            ISettingsDialogService settingsDialogService,
            ITaskManagerFactory taskManagerFactory,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _browserService = browserService;
            _configurationService = configurationService;
            _countryConfigurationProvider = countryConfigurationProvider;
            _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
            _emailService = emailService;
            _eventTracker = eventTracker;
            _featureFlippingService = featureFlippingService;
            _formattedVersionService = formattedVersionService;
            _logoutService = logoutService;
            _navigationService = navigationService;
            _notificationService = notificationService;
            _notificationAuthorization = notificationAuthorization;
            _preferences = preferences;
            _settingsDialogService = settingsDialogService;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display("AccountMenuPage");
            // When the provider returns null, the two fields below fall back to a null link list
            // and false.
            var countryFeaturesConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
            _moreLinksConfiguration = countryFeaturesConfiguration?.MoreLinks;
            _notificationHasSubtitle = countryFeaturesConfiguration?.Features?.Contains(Feature.MyNotifications) ?? false;
            // The build must run after both fields above are set, because AddLinksAsync and the
            // notification switch read them.
            CellViewModels = await BuildCellsCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// The order of additions is the display order: profile and rate links, contact header,
        /// contact links, FAQ, tutorial, legals header, legal links, notification switch, version,
        /// logout. The two headers, the switch, the version cell and the logout button are always
        /// added. The other cells depend on a feature flag or on their link type being present in
        /// configuration.
        /// </summary>
        private async Task<List<CellViewModelBase>> BuildCellsCollectionAsync(CancellationToken cancellationToken)
        {
            List<CellViewModelBase> cellViewModels = new List<CellViewModelBase>();
            if (await _featureFlippingService.IsActiveAsync(Feature.Information, cancellationToken))
            {
                LinkCellViewModelV2 profileLink = new LinkCellViewModelV2(Strings.AccountMenu_Profile, ExecuteNavigateToUserProfileAsync, ErrorHandler, MoreLinkType.UserProfile);
                profileLink.EnableMainInteraction(ErrorHandler);
                cellViewModels.Add(profileLink);
            }

            if (await _featureFlippingService.IsActiveAsync(Feature.TrustPilot, cancellationToken))
            {
                LinkCellViewModelV2 rateLink = new LinkCellViewModelV2(Strings.More_Text_RateAndFeedback, ExecuteNavigateToRateAndFeedbackAsync, ErrorHandler, MoreLinkType.TrustPilot);
                rateLink.EnableMainInteraction(ErrorHandler);
                cellViewModels.Add(rateLink);
            }

            AccountMenuHeaderCellViewModel contactViewModel = new AccountMenuHeaderCellViewModel(Strings.AccountMenu_ContactGroup, MoreLinkType.ContactGroup);
            cellViewModels.Add(contactViewModel);

            // With NewNativeFormEmail active, one in-app contact form cell takes the place of both
            // the configured ContactUs and ContactUsEmail links.
            if (await _featureFlippingService.IsActiveAsync(Feature.NewNativeFormEmail, cancellationToken))
            {
                LinkCellViewModelV2 contactFormEmailLink = new LinkCellViewModelV2(Strings.More_Text_ContactUs, ExecuteNavigateToContactUsNativeFormAsync, ErrorHandler);
                contactFormEmailLink.EnableMainInteraction(ErrorHandler);
                cellViewModels?.Add(contactFormEmailLink);
            }
            else
            {
                await Task.WhenAll(
                        AddLinksAsync(cellViewModels, MoreLinkType.ContactUs, OpenLinkAsync, cancellationToken),
                        AddLinksAsync(cellViewModels, MoreLinkType.ContactUsEmail, OpenLinkAsync, cancellationToken));
            }
            
            await AddLinksAsync(cellViewModels, MoreLinkType.Faq, OpenLinkAsync, cancellationToken);

            if (await _featureFlippingService.IsActiveAsync(Feature.Tutorial, cancellationToken))
            {
                LinkCellViewModelV2 tutorialLink = new LinkCellViewModelV2(Strings.More_Text_Tutorial, ExecuteNavigateToTutorialAsync, ErrorHandler);
                tutorialLink.EnableMainInteraction(ErrorHandler);
                cellViewModels.Add(tutorialLink);
            }

            AccountMenuHeaderCellViewModel legalsViewModel = new AccountMenuHeaderCellViewModel(Strings.AccountMenu_LegalsGroup, MoreLinkType.LegalsGroup);
            cellViewModels.Add(legalsViewModel);

            await Task.WhenAll(
                    AddLinksAsync(cellViewModels, MoreLinkType.SendData, OpenLinkAsync, cancellationToken),
                    AddLinksAsync(cellViewModels, MoreLinkType.TermsAndConditions, OpenLinkAsync, cancellationToken),
                    AddLinksAsync(cellViewModels, MoreLinkType.PrivacyPolicy, OpenLinkAsync, cancellationToken),
                    AddLinksAsync(cellViewModels, MoreLinkType.RestrictProcessingPersonalData, OpenLinkAsync, cancellationToken));


            // The initial switch position is the notification service's current status. The
            // subtitle is empty unless MyNotifications is configured.
            SwitchCellViewModelV2 notificationViewModel = new SwitchCellViewModelV2(
                            Strings.More_Text_Terms_Notifications,
                            ErrorHandler,
                            OnNotificationSwitchToggledAsync, _notificationHasSubtitle ? Strings.AccountMenu_Notification_Description : string.Empty,
                            _notificationService.GetStatus(), true, MoreLinkType.Notification);
            cellViewModels.Add(notificationViewModel);

            // Awaited so the version text is formatted before the cell is created.
            VersionCellViewModel versionCellViewModel = await GetAppVersionCellViewModelAsync(cancellationToken);
            cellViewModels.Add(versionCellViewModel);

            // The logout button is always the last cell.
            ButtonCellViewModelV2 logoutViewModel = new ButtonCellViewModelV2(Strings.Info_Button_LogOut, ErrorHandler, ExecuteNavigateToLogoutAsync);
            logoutViewModel.EnableMainInteraction(ErrorHandler);
            cellViewModels.Add(logoutViewModel);

            return cellViewModels;
        }

        /// <summary>
        /// Looks up the configured entry for the given type. When the lookup yields null, nothing
        /// is added, so a link type absent from configuration simply has no row. Otherwise it
        /// creates a link cell, stores the entry's Content as the cell data and appends the cell.
        /// At every call site here onOpenLinkFunc is OpenLinkAsync, which later reads that data
        /// back.
        /// </summary>
        private async Task AddLinksAsync(List<CellViewModelBase> cellViewModels, MoreLinkType type, Func<CellViewModelBase, Task> onOpenLinkFunc, CancellationToken cancellationToken)
        {
            MoreLinkConfiguration linkConfiguration = EnumerableExtensions.First(_moreLinksConfiguration, e => e.Type == type);
            if (linkConfiguration != null)
            {
                // The title comes from the link type, not from configuration text.
                var title = StringsHelper.GetMoreLinkTitle(linkConfiguration.Type);

                LinkCellViewModelV2 viewmodel = new LinkCellViewModelV2(title, onOpenLinkFunc, ErrorHandler);
                // The data must be set, because OpenLinkAsync ignores a cell whose Data is not a
                // non-blank string.
                await viewmodel.SetDataAsync(linkConfiguration.Content, cancellationToken);
                viewmodel.EnableMainInteraction(ErrorHandler);
                cellViewModels?.Add(viewmodel);
            }
        }

        private async Task<VersionCellViewModel> GetAppVersionCellViewModelAsync(CancellationToken cancellationToken)
        {
            var formattedVersion = await _formattedVersionService.GetFormattedVersionAsync(cancellationToken);
            return new VersionCellViewModel(formattedVersion);
        }

        /// <summary>
        /// Each navigation handler ignores the tapped cell. It records a click with NavigationKey
        /// as the source, then returns the navigation task so the caller can await it.
        /// </summary>
        private Task ExecuteNavigateToRateAndFeedbackAsync(CellViewModelBase cellViewModel)
        {
            _eventTracker.Click("NavigateToRateAndFeedback", NavigationKey, "RateAndFeedback");
            return _navigationService.NavigateToAsync(NavigationKey, "RateAndFeedback");
        }


        private Task ExecuteNavigateToContactUsNativeFormAsync(CellViewModelBase cellViewModel)
        {
            _eventTracker.Click("ContactUsClicked", NavigationKey, "ContactUsForm");
            return _navigationService.NavigateToAsync(NavigationKey, "ContactUsForm");
        }

        private Task ExecuteNavigateToTutorialAsync(CellViewModelBase cellViewModel)
        {
            // The tutorial route is the only one here that receives a parameter, asking for the
            // Dismiss close behavior.
            PopinBehaviorParameter parameter = new PopinBehaviorParameter { Behavior = CloseBehavior.Dismiss };

            _eventTracker.Click("NavigateToTutorial", NavigationKey, "Tutorial");
            return _navigationService.NavigateToAsync(NavigationKey, "Tutorial", parameter);
        }

        private Task ExecuteNavigateToUserProfileAsync(CellViewModelBase cellViewModel)
        {
            _eventTracker.Click("NavigateToUserProfile", NavigationKey, "UserProfile");
            return _navigationService.NavigateToAsync(NavigationKey, "UserProfile");
        }

        private Task ExecuteNavigateToLogoutAsync(CellViewModelBase cellViewModel)
        {
            // The task manager's timeout wrapper supplies the cancellation token passed to the
            // logout sequence.
            return TaskManager.ExecuteWithTimeout(NavigateToLogoutAsync);
        }

        /// <summary>
        /// The order of steps matters. Notification registrations are unregistered and cleared
        /// while the session is still active, and only then is the user logged out. Navigation to
        /// the introductive page comes last, so the user leaves the menu only after both succeed.
        /// The finally block balances the busy counter even when a step throws.
        /// </summary>
        private async Task NavigateToLogoutAsync(CancellationToken cancellationToken)
        {
            try
            {
                IncrementBusyCounter();

                _eventTracker.Click("Logout", "AccountMenuPage", "IntroductivePage");
                await _notificationService.UnregisterAndClearAsync(cancellationToken);
                await _logoutService.LogoutAsync(cancellationToken);
                await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// parameter is the requested switch state. Turning the switch on without notification
        /// authorization shows a settings popin and snaps the switch back to the service's real
        /// status. Any other request performs the change under a timeout. Example: the switch is
        /// flipped to true while authorization is false, so the popin is shown and IsSelected is
        /// reset from GetStatus().
        /// </summary>
        private async Task OnNotificationSwitchToggledAsync(CellViewModelBase cellViewModel, bool parameter)
        {
            var authorization = await _notificationAuthorization.GetAuthorizationAsync();
            if (parameter && !authorization)
            {
                _settingsDialogService.ShowSettingsPopIn(Strings.Common_PopIn_Access_Notifications_Settings, Strings.Common_PopIn_Access_Notifications_Title, Strings.Common_Button_Cancel);
                if (cellViewModel != null)
                {
                    cellViewModel.IsSelected = _notificationService.GetStatus();
                }
            }
            else
            {
                await TaskManager.ExecuteWithTimeout((ct) => ChangeNotificationsStateAsync(parameter, cellViewModel, ct));
            }
        }

        /// <summary>
        /// Registers or unregisters all cards in StayConnectedToCards mode. Only after the call
        /// succeeds is the choice stored, under a per-user key of the form
        /// "&lt;UserName&gt;_NotificationEnabled".
        /// </summary>
        private async Task ChangeNotificationsStateAsync(bool activated, CellViewModelBase cellViewModel, CancellationToken cancellationToken)
        {
            // Incremented before the try. Each path decrements exactly once: at the end of the try
            // on success, or in the catch on failure.
            IncrementBusyCounter();
            try
            {
                if (activated)
                {
                    _eventTracker.Click("PushNotificationsON", "AccountMenuPage", "AccountMenuPage");
                    await _notificationService.RegisterAllCardsAsync(NotificationMode.StayConnectedToCards, cancellationToken);
                }
                else
                {
                    _eventTracker.Click("PushNotificationsOFF", "AccountMenuPage", "AccountMenuPage");
                    await _notificationService.UnregisterAllCardsAsync(NotificationMode.StayConnectedToCards, cancellationToken);
                }

                _preferences.Set($"{_preferences.UserName}_NotificationEnabled", activated);
                DecrementBusyCounter();
            }
            catch (Exception)
            {
                // On failure the switch is resynchronised with the service's actual status. The
                // exception is then rethrown to the caller.
                if (cellViewModel != null)
                {
                    cellViewModel.IsSelected = _notificationService.GetStatus();
                }

                DecrementBusyCounter();
                throw;
            }
        }

        /// <summary>
        /// Uses the cell's data, the configured URL or address, to find the link type, records the
        /// click with the link and its type, and opens it according to that type.
        /// </summary>
        private Task OpenLinkAsync(CellViewModelBase cellViewModel)
        {
            if (cellViewModel?.Data is string link && !string.IsNullOrWhiteSpace(link))
            {
                MoreLinkType moreLinkType = MoreLinkType.Unknown;
                // Reverse lookup: the first configured entry whose Content equals the link by
                // ordinal comparison gives the type. Null entries are skipped, and with no match
                // the type stays Unknown.
                if (_moreLinksConfiguration != null)
                {
                    foreach (MoreLinkConfiguration moreLink in _moreLinksConfiguration)
                    {
                        if (moreLink != null && string.Equals(moreLink.Content, link))
                        {
                            moreLinkType = moreLink.Type;
                            break;
                        }
                    }
                }

                _eventTracker?.Click("MorePageLink",
                                     "MorePage",
                                     "Uri",
                                     new List<KeyValuePair<string, string>>
                                     {
                                        new KeyValuePair<string, string>("Uri", link),
                                        new KeyValuePair<string, string>("LinkType", moreLinkType.ToString()),
                                     });

                Task task;
                // ContactUsEmail composes an email. ContactUsPhone and the two legal types open
                // externally under the task manager's token. Any other type, Unknown included,
                // opens in the in-app browser; an FAQ link, for example, reaches the default
                // branch.
                switch (moreLinkType)
                {
                    case MoreLinkType.ContactUsEmail:
                        task = _emailService.ComposeEmailAsync(link);
                        break;
                    case MoreLinkType.ContactUsPhone:
                        task = TaskManager.ExecuteWithCancellationToken((ct) => _browserService.OpenExternallyAsync(link, ct, true));
                        break;
                    case MoreLinkType.PrivacyPolicy:
                        task = TaskManager.ExecuteWithCancellationToken((ct) => ExecuteCheckingDataProtectionsBehaviorAndOpenExternallyAsync(link, ct));
                        break;
                    case MoreLinkType.TermsAndConditions:
                        task = TaskManager.ExecuteWithCancellationToken((ct) => ExecuteCheckingTermsAndConditionsBehaviorAndOpenExternallyAsync(link, ct));
                        break;
                    default:
                        task = _browserService.OpenInAppAsync(link, true);
                       break;
                }

                return task;
            }

            // Cells whose data is null, not a string or blank do nothing.
            return Task.CompletedTask;
        }

        /// <summary>
        /// When the technical configuration says the privacy policy link comes from the API, the
        /// URL is taken from the legals fetched by the configuration service and the configured
        /// link is not used. If the flag or any object along that chain is null, the configured
        /// link is opened instead.
        /// </summary>
        private async Task ExecuteCheckingDataProtectionsBehaviorAndOpenExternallyAsync(string link, CancellationToken ct)
        {
            var isPrivacyPolicyLinkRetrievedFromApi = (await _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(ct, true))?.Legals?.IsPrivacyPolicyLinkRetrievedFromApi;

            if (isPrivacyPolicyLinkRetrievedFromApi ?? false)
            {
                Legals legals = await _configurationService.GetLegalsAsync(ct);
                await _browserService.OpenExternallyAsync(legals?.PrivacyPolicy?.Url, ct, true);
            }
            else
            {
                await _browserService.OpenExternallyAsync(link, ct, true);
            }
        }

        /// <summary>
        /// Same decision as for the privacy policy, using the terms-and-conditions flag and URL.
        /// </summary>
        private async Task ExecuteCheckingTermsAndConditionsBehaviorAndOpenExternallyAsync(string link, CancellationToken ct)
        {
            var isTermsAndConditionsLinkRetrievedFromApi = (await _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(ct, true))?.Legals?.IsTermsAndConditionsLinkRetrievedFromApi;

            if (isTermsAndConditionsLinkRetrievedFromApi ?? false)
            {
                Legals legals = await _configurationService.GetLegalsAsync(ct);
                await _browserService.OpenExternallyAsync(legals?.TermsAndConditions?.Url, ct, true);
            }
            else
            {
                await _browserService.OpenExternallyAsync(link, ct, true);
            }
        }

        /// <summary>
        /// Calls the base cleanup first, then empties and drops the cell list and releases the link
        /// configuration. The backing field is changed directly, bypassing Set.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _moreLinksConfiguration = null;
            if (_cellViewModels != null)
            {
                _cellViewModels.Clear();
                _cellViewModels = null;
            }
        }
    }
}
