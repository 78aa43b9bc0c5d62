/*
 * Decides where the app goes when it starts. A deep-link parameter passed to the view model is
 * handled first. Otherwise the stored country, login state, update check, strong customer
 * authentication (SCA) and biometric settings pick the next page, and the country selection page
 * is the fallback. Every navigation uses the "Start" key as its source. While subscribed, a change
 * to the read-phone-state permission is logged and passed to the SCA manager along with the normal
 * routing method.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Essentials;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.DeepLinking;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.Batch;
using DradaDor.Core.Services.CustomerEngagement;
using DradaDor.Core.Services.Permission;
using DradaDor.Models.BatchInboxNotifications;
using DradaDor.Models.Enums;
using DradaDor.Localization;
using DradaDor.Models.Navigation;
using DradaDor.Models.Permission;
using Xamarin.Essentials;

namespace DradaDor.Core.Modules.Start
{
    /// <summary>
    /// Holds no state of its own beyond injected services, so routing can run again, from a deep
    /// link or from a permission change, without being reset.
    /// </summary>
    public class StartViewModel : ViewModelBase
    {
        private readonly ICountryConfigurationProvider _countryConfigurationProvider;
        private readonly INavigationService _navigationService;
        private readonly ICountryService _countryService;
        private readonly ICountryModuleActivator _countryModuleActivator;
        private readonly ILocalize _localize;
        private readonly ISecureStorage _secureStorage;
        private readonly IPreferences _preferences;
        private readonly IUpdateManager _updateManager;
        private readonly ICountryFeaturesConfigurationProvider _featuresConfigurationProvider;
        private readonly ILogoutService _logoutService;
        /// <summary>
        /// The same SCA manager instance is also given to the base class, so SCA handling here and
        /// in the base share one object.
        /// </summary>
        private readonly IScaManager _scaManager;
        private readonly IDeepLinkingUrlParserService _deepLinkingUrlParserService;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IPermissionService _permissionService;
        private readonly IEventTracker _eventTracker;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IBiometricService _biometricService;
        private readonly IBatchUserService _batchUserService;
        private readonly ICustomerEngagementService _customerEngagementService;

        /// <summary>
        /// Used as the source key for every navigation and SCA call below, so that destinations are
        /// resolved relative to the start page.
        /// </summary>
        private static string NavigationKey => "Start";

        /// <summary>
        /// The task manager factory and cache update service are only forwarded to the base
        /// constructor; every other dependency is kept in a field for the routing methods.
        /// </summary>
        public StartViewModel(ITaskManagerFactory taskManagerFactory,
                               ICountryConfigurationProvider countryConfigurationProvider,
                               ICacheUpdateService cacheUpdateService,
                               INavigationService navigationService,
                               ICountryService countryService,
                               ICountryModuleActivator countryModuleActivator,
                               ILocalize localize,
                               ISecureStorage secureStorage,
                               IPreferences preferences,
                               IUpdateManager updateManager,
                               ICountryFeaturesConfigurationProvider featuresConfigurationProvider,
                               ILogoutService logoutService,
                               IScaManager scaManager,
                               IDeepLinkingUrlParserService deepLinkingUrlParserService,
                               IDeviceInfo deviceInfo,
                               IPermissionService permissionService,
                               IBatchUserService batchUserService,
                               IEventTracker eventTracker,
                               IFeatureFlippingService featureFlippingService,
                               IBiometricService biometricService,
                               ICustomerEngagementService customerEngagementService) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
            _navigationService = navigationService;
            _countryService = countryService;
            _countryModuleActivator = countryModuleActivator;
            _localize = localize;
            _secureStorage = secureStorage;
            _preferences = preferences;
            _updateManager = updateManager;
            _featuresConfigurationProvider = featuresConfigurationProvider;
            _logoutService = logoutService;
            _scaManager = scaManager;
            _deepLinkingUrlParserService = deepLinkingUrlParserService;
            _deviceInfo = deviceInfo;
            _permissionService = permissionService;
            _eventTracker = eventTracker;
            _batchUserService = batchUserService;
            _featureFlippingService = featureFlippingService;
            _biometricService = biometricService;
            _customerEngagementService = customerEngagementService;
        }

        /// <summary>
        /// Only a parameter whose URL the parser recognises as a deep link takes the deep-link
        /// path. A null reader, a null parameter or a non-deep-link URL all fall through to normal
        /// routing.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                DeepLinkingParameter deepLinkingParameter = await ParameterReader.ReadAsync<DeepLinkingParameter>();
                // Checked after each await so that a start cancelled while awaiting work does not
                // go on to navigate.
                cancellationToken.ThrowIfCancellationRequested();

                if (deepLinkingParameter != null && _deepLinkingUrlParserService.IsUrlOfDeepLinkType(deepLinkingParameter.Url))
                {
                    DeepLinkingActionType pageType = _deepLinkingUrlParserService.GetPageType(deepLinkingParameter.Url);
                    // Only these four page types are forwarded. For example, a recognised deep
                    // link whose page type is None skips the call, reaches the return below and
                    // leaves startup without any navigation.
                    if (pageType == DeepLinkingActionType.SignUp ||
                        pageType == DeepLinkingActionType.Login ||
                        pageType == DeepLinkingActionType.OngoingProcess ||
                        pageType == DeepLinkingActionType.BatchInbox)
                    {
                        await NavigateToDeepLinkingAsync(deepLinkingParameter, cancellationToken);
                    }
                    cancellationToken.ThrowIfCancellationRequested();
                    // Returning here keeps a deep link from also triggering normal routing; the
                    // deep-link handler calls NavigateNextAsync itself where it needs it.
                    return;
                }
            }

            cancellationToken.ThrowIfCancellationRequested();
            await NavigateNextAsync(cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();
        }

        /// <summary>
        /// Tags analytics with the country first, then adds the encrypted technical id only when
        /// one is available.
        /// </summary>
        private async Task PopulateBatchDataAsync(Country country, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            // The null-conditional calls let this run with no event tracker registered; tracking
            // is then skipped.
            _eventTracker?.SetUserProperty("country", country.ToString());

            string encryptedTechnicalId = await _batchUserService.GetEncryptedTechnicalIdAsync(cancellationToken);
            // A null, empty or whitespace id leaves the tracked user id unset instead of sending a
            // blank value.
            if (string.IsNullOrWhiteSpace(encryptedTechnicalId))
            {
                return;
            }

            _eventTracker?.SetEncryptedUserId(encryptedTechnicalId);
        }

        /// <summary>
        /// A decision tree with one navigation per path. A stored country whose module activates
        /// leads to login-based routing. A stored country that fails activation leads to the
        /// country page with Undefined. No stored country leads to the country page with the
        /// locale's country, if it is enabled.
        /// </summary>
        private async Task NavigateNextAsync(CancellationToken cancellationToken)
        {
            // Stays Undefined on the path where the stored country cannot be activated, so that
            // path reaches the country provider page without a preselected country.
            Country country = Country.Undefined;
            Country countryFromPreferences = _countryService.GetCountryFromPreferences();
            cancellationToken.ThrowIfCancellationRequested();

            if (countryFromPreferences != Country.Undefined)
            {
                bool canActivate;
                // Any exception thrown during activation counts as a failed activation. Control
                // then drops past the stored-country block to the country provider page instead of
                // surfacing the error.
                try
                {
                    canActivate = await _countryModuleActivator.ActivateModuleForCountryAsync(countryFromPreferences);
                }
                catch  (Exception)
                {
                    canActivate = false;
                }

                cancellationToken.ThrowIfCancellationRequested();

                if (canActivate)
                {
                    bool isUserLoggedIn = await _secureStorage.IsUserLoggedInAsync();
                    cancellationToken.ThrowIfCancellationRequested();
                    if (isUserLoggedIn)
                    {
                        // Copied into preferences before any branch, so the user name is already
                        // set when the update, SCA or home page runs.
                        _preferences.UserName = await _secureStorage.GetAsync("UserName");
                        cancellationToken.ThrowIfCancellationRequested();
                        string destinationKeyOnLoggedIn;
                        // The update check is made before SCA and biometrics. When it asks for an
                        // update, the user goes straight to the update page, and batch data is not
                        // populated.
                        if (await _updateManager.ShouldRequestUpdateAsync(cancellationToken))
                        {
                            destinationKeyOnLoggedIn = "UpdateApplication";
                            await _navigationService.NavigateToAsync(NavigationKey, destinationKeyOnLoggedIn);
                            return;
                        }

                        // SCA takes over navigation completely. After triggering it, or after
                        // handing its exception to the manager, this method returns without
                        // populating batch data or opening a home or biometric page.
                        if (await _scaManager.ShouldTriggerScaAsync(cancellationToken))
                        {
                            try
                            {
                                // The busy counter is raised just around the SCA trigger. The
                                // finally block lowers it again even if the exception handler
                                // throws, so the two stay balanced.
                                IncrementBusyCounter();
                                await _scaManager.TriggerScaAsync(NavigationKey, cancellationToken);
                            }
                            catch (ScaException scaException)
                            {
                                await _scaManager.HandleScaExceptionAsync(NavigationKey, scaException, cancellationToken);
                            }
                            finally
                            {
                                DecrementBusyCounter();
                            }
                            return;
                        }

                        // Biometric login needs both native biometrics to be activated and the
                        // BiometricNative feature flag to be on. The flag is queried only when the
                        // first check passes.
                        bool areBiometricsAvailableOnDevice = _biometricService.IsNativeBiometricsActivated();
                        if (areBiometricsAvailableOnDevice)
                        {
                            areBiometricsAvailableOnDevice = await _featureFlippingService.IsActiveAsync(Feature.BiometricNative, cancellationToken);
                        }
                        if (areBiometricsAvailableOnDevice)
                        {
                            // Read again from secure storage right before the biometric page is
                            // chosen, on top of the copy made earlier.
                            _preferences.UserName = await _secureStorage.GetAsync("UserName");
                            destinationKeyOnLoggedIn = "BiometricsAuthentication";
                        }
                        else
                        {
                            bool isHomePageAvailable = await _featuresConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);
                            // Turns home page availability into a destination key through the
                            // shared navigation helper; the exact keys live there.
                            destinationKeyOnLoggedIn = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(isHomePageAvailable);
                        }

                        // Runs for both the biometric and the home destination, before navigating,
                        // so analytics carry the country and user id by the time the next page
                        // opens.
                        await PopulateBatchDataAsync(countryFromPreferences, cancellationToken);
                        cancellationToken.ThrowIfCancellationRequested();

                        // Navigation is skipped when the key is null or whitespace; on this path
                        // such a key can only come from the home page helper.
                        if (!string.IsNullOrWhiteSpace(destinationKeyOnLoggedIn))
                        {
                            await _navigationService.NavigateToAsync(NavigationKey, destinationKeyOnLoggedIn);
                        }
                    }
                    else
                    {
                        // A logged-out user with a working country always lands on the
                        // introductory page, whatever the update or SCA state.
                        await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
                        cancellationToken.ThrowIfCancellationRequested();
                    }
                    return;
                }
            }
            else
            {
                country = await GetCountryFromLocaleAsync(cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();

                // A locale country that is not enabled is replaced by Undefined. For example, a
                // locale mapping to a disabled country still opens the country provider page, with
                // no country preselected.
                bool isCountryEnabled = await _countryConfigurationProvider.IsCountryEnabledAsync(country, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();
                if (!isCountryEnabled)
                {
                    country = Country.Undefined;
                }
            }

            await NavigateToCountryProviderPageAsync(country);
        }

        /// <summary>
        /// Loads the notification first, then runs normal routing, and only then pushes the
        /// notification details page. That way the details page sits on top of whatever page
        /// routing chose.
        /// </summary>
        private async Task NavigateToBatchInboxAsync(string deeplink, CancellationToken cancellationToken)
        {
            BatchNotificationContent notification = await _customerEngagementService.GetNotificationAsync(deeplink, cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();

            // Even if the notification is not found the app will move forwad
            await NavigateNextAsync(cancellationToken);

            // A missing notification leaves the user on the routed page without an error.
            if (notification != null)
            {
                await _navigationService.NavigateToAsync(NavigationKey, "NotificationDetails", new NotificationParameter(notification, true));
            }
            
            cancellationToken.ThrowIfCancellationRequested();
        }

        /// <summary>
        /// A parameter or URL that is null makes this method do nothing, so no navigation happens.
        /// </summary>
        private async Task NavigateToDeepLinkingAsync(DeepLinkingParameter deepLinkingParameter, CancellationToken cancellationToken)
        {
            if (deepLinkingParameter?.Url != null)
            {
                DeepLinkingActionType deepLinkingPageType = _deepLinkingUrlParserService.GetPageType(deepLinkingParameter.Url);

                // For a link whose feature is not supported, the app routes normally. On iOS it
                // then also opens the link in the external browser, except for batch inbox links,
                // which are not handed to the browser.
                if (!await _deepLinkingUrlParserService.IsFeatureSupportedAsync(deepLinkingParameter.Url, cancellationToken))
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    await NavigateNextAsync(cancellationToken);

                    if (_deviceInfo.IsIos && deepLinkingPageType != DeepLinkingActionType.BatchInbox)
                    {
                        cancellationToken.ThrowIfCancellationRequested();
                        await Browser.OpenAsync(deepLinkingParameter.Url, BrowserLaunchMode.External);
                    }
                }
                else
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    // Logged-in users are routed by page type. Sign-up and login links first log
                    // the current user out and then share the ongoing-process page with every
                    // other type except batch inbox.
                    if (await _secureStorage.IsUserLoggedInAsync())
                    {
                        switch (deepLinkingPageType)
                        {
                            case DeepLinkingActionType.SignUp:
                            case DeepLinkingActionType.Login:
                                {
                                    cancellationToken.ThrowIfCancellationRequested();
                                    await _logoutService.LogoutAsync(cancellationToken);
                                    // Jumps to the default case, so a sign-up or login link
                                    // reaches the ongoing-process page with the same parameter
                                    // once logout has finished.
                                    goto default;
                                }
                            case DeepLinkingActionType.BatchInbox:
                                await NavigateToBatchInboxAsync(deepLinkingParameter.Url, cancellationToken);
                                break;
                            default:
                                {
                                    cancellationToken.ThrowIfCancellationRequested();
                                    await _navigationService.NavigateToAsync(NavigationKey, "OngoingProcessDeepLinking", deepLinkingParameter);
                                    break;
                                }
                        }
                    }
                    else
                    {
                        // For a logged-out user, the URL of any non-empty link is stored for the
                        // customer engagement service to open after login. This applies to batch
                        // inbox links and to the other types alike.
                        if (!string.IsNullOrEmpty(deepLinkingParameter.Url))
                        {
                            _customerEngagementService.SetNotificationDeeplinkToOpenAfterLogin(deepLinkingParameter.Url);
                        }

                        cancellationToken.ThrowIfCancellationRequested();
                        // Types not listed here cause no navigation on this path.
                        switch (deepLinkingPageType)
                        {
                            case DeepLinkingActionType.None:
                                await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
                                break;
                            case DeepLinkingActionType.SignUp:
                            case DeepLinkingActionType.Login:
                            case DeepLinkingActionType.OngoingProcess:
                                await _navigationService.NavigateToAsync(NavigationKey, "OngoingProcessDeepLinking", deepLinkingParameter);
                                break;
                            case DeepLinkingActionType.BatchInbox:
                                // The batch inbox link was stored above, so here the app only runs
                                // normal routing, which leads to the introductory page or the
                                // country page.
                                await NavigateNextAsync(cancellationToken);
                                cancellationToken.ThrowIfCancellationRequested();
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the current locale from the localization service and leaves the mapping to a
        /// country to the country service.
        /// </summary>
        private Task<Country> GetCountryFromLocaleAsync(CancellationToken cancellationToken)
        {
            string locale = _localize.GetCurrentLocale();
            return _countryService.GetCountryFromLocaleAsync(locale, cancellationToken);
        }

        /// <summary>
        /// Always passes a CountryParameter, even when its value is Undefined, so the country page
        /// always gets a parameter to read.
        /// </summary>
        private Task NavigateToCountryProviderPageAsync(Country country)
        {
            string destinationKey = "CountryProvider";
            CountryParameter navigationParameter = new CountryParameter(country);
            return _navigationService.NavigateToAsync(NavigationKey, destinationKey, navigationParameter);
        }

        /// <inheritdoc />
        /// <remarks>
        /// Scenario: The user grants or denies the read phone state access permission from the system permissions screen.
        /// </remarks>
        protected override void SubscribeToServiceEvents()
        {
            // The base subscriptions are set up first and removed last, mirroring each other so
            // that both sets of handlers share one lifetime.
            base.SubscribeToServiceEvents();
            _permissionService.AuthorizationChanged += ReadPhoneStateOnAuthorizationChanged;
        }

        /// <inheritdoc />
        protected override void UnsubscribeFromServiceEvents()
        {
            _permissionService.AuthorizationChanged -= ReadPhoneStateOnAuthorizationChanged;
            base.UnsubscribeFromServiceEvents();
        }

        /// <summary>
        /// Ignores every authorization code except read-phone-state; only that permission is logged
        /// and acted on.
        /// </summary>
        private void ReadPhoneStateOnAuthorizationChanged(object sender, AuthorizationType authorization)
        {
            if (authorization.AuthorizationCode != Models.Enums.Authorization.AuthorizationCode.ReadPhoneState)
            {
                return;
            }

            _eventTracker.Information("Permission Changed", new List<KeyValuePair<string, string>>{
                new KeyValuePair<string, string>("authorization", authorization.AuthorizationCode.ToString())
            });

            // The event handler returns void, so the async work is handed to the task manager,
            // which supplies the cancellation token.
            TaskManager.ExecuteWithCancellationToken(ct => ExecuteActionOnReadPhoneStateStatusAsync(authorization, ct));
        }

        private Task ExecuteActionOnReadPhoneStateStatusAsync(AuthorizationType authorization, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            // Passes the routing method itself as a callback. Whether and when normal routing runs
            // again after the permission change is left to the SCA manager.
            return _scaManager.HandlePermissionChangedAsync(NavigateNextAsync, NavigationKey, authorization, cancellationToken);
        }
    }
}
