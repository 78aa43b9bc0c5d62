/*
 * Drives the introductory page: it holds the stored country, the app version and the visibility of
 * the skip, privacy policy and create-account buttons, and it routes the user to login, account
 * creation, country selection, discovery or the privacy policy. StartAsync turns the page
 * parameter into IsTokenWarning, loads the country from preferences, refreshes the view through
 * UpdateViewStateAsync and can jump straight to authorization. Modal results arrive in
 * OnModalResultAsync, which shows a login error, continues into NavigateToNextAsync after a token
 * is obtained, or applies a newly selected country and refreshes the view. NavigateToNextAsync
 * chooses between the update page, the Sca flow and the home page, and the permission-change
 * handler can also reach it through the Sca manager. Long operations wrap themselves in
 * IncrementBusyCounter and DecrementBusyCounter, and most async work runs through TaskManager with
 * a cancellation token.
 */
namespace DradaDor.Core.Modules.IntroductivePage;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Commands;
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Base.Configuration.State;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Sca;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Essentials;
using Core.Modules.CountrySelection;
using Core.Modules.Parameters;
using Core.Services;
using Core.Services.FormattedVersion;
using Models.Configuration;
using Models.Enums;
using Models.Enums.Authorization;
using Models.Enums.Token;
using Models.Navigation;
using Services.EasterEggs;
using Core.Services.Permission;
using Models.Permission;
using static DradaDor.Core.Tracking;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;

/// <summary>
/// Implements IModalPresenterViewModelBase, so pages opened from here report back through the
/// public OnModalResultAsync.
/// </summary>
public class IntroductivePageViewModel : ViewModelBase, IModalPresenterViewModelBase
{
    #region Private properties

    private readonly ICountryService _countryService;
    private readonly ITechnicalFeatureFlippingService _technicalFeatureFlippingService;
    private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;
    private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
    private readonly ICountryConfigurationProvider _countryConfigurationProvider;
    private readonly INavigationService _navigationService;
    private readonly IEventTracker _eventTracker;
    private readonly IErrorHandler _errorHandler;
    private readonly IFormattedVersionService _formattedVersionService;
    private readonly IPreferences _preferences;
    private readonly ISecureStorage _secureStorage;
    private readonly IBrowserService _browserService;
    private readonly IUpdateManager _updateManager;
    private readonly IConfigurationService _configurationService;
    private readonly ILogoutService _logoutService;
    private readonly ICountryModuleActivator _countryModuleActivator;
    private readonly IScaManager _scaManager;
    private readonly IPermissionService _permissionService;
    /// <summary>
    /// Written both by StartAsync (from preferences) and by a country-selection modal result. Its
    /// current value is what the easter-egg flow passes to the country module activator.
    /// </summary>
    private Country _country;
    private bool _isSkipButtonVisible;
    private bool _isPrivacyPolicyButtonVisible;
    /// <summary>
    /// Warning shown on the page. It is set from the start parameter, from an authorization error
    /// result, or to InternalError when a configuration failure happens after login.
    /// </summary>
    private ErrorWarningOnAccountLogin _isTokenWarning;
    private bool _isCreateAccountButtonVisible;
    private string _appVersion;
    private readonly IAsyncCommand _navigateToForgotPasswordAsyncCommand;
    /// <summary>
    /// Source key passed to most navigation calls. Because this property has the same name as the
    /// Models.Navigation.NavigationKey type, NavigateToNextAsync has to write that type's name out
    /// in full.
    /// </summary>
    private static string NavigationKey => "IntroductivePage";

    #endregion

    #region Public properties

    public ErrorWarningOnAccountLogin IsTokenWarning
    {
        get => _isTokenWarning;
        private set => Set(ref _isTokenWarning, value);
    }

    public bool IsSkipButtonVisible
    {
        get => _isSkipButtonVisible;
        private set => Set(ref _isSkipButtonVisible, value);
    }

    public bool IsPrivacyPolicyButtonVisible
    {
        get => _isPrivacyPolicyButtonVisible;
        private set => Set(ref _isPrivacyPolicyButtonVisible, value);
    }

    public bool IsCreateAccountButtonVisible
    {
        get => _isCreateAccountButtonVisible;
        private set => Set(ref _isCreateAccountButtonVisible, value);
    }

    public Country Country
    {
        get => _country;
        private set => Set(ref _country, value);
    }

    public string AppVersion
    {
        get => _appVersion;
        private set => Set(ref _appVersion, value);
    }

    public IAsyncCommand NavigateToCountriesListAsyncCommand { get; }

    public IAsyncCommand NavigateToLoginAsyncCommand { get; }

    public IAsyncCommand NavigateToCreateAccountAsyncCommand { get; }
    
    public IAsyncCommand NavigateToDiscoverAsyncCommand { get; }

    public IAsyncCommand NavigateToPrivacyPolicyAsyncCommand { get; }

    public IAsyncCommand ResetTokenWarningAsyncCommand { get; }

    public IAsyncCommand VeltalixLogoEggDetectedAsyncCommand { get; }

    public IReverseAsyncCommand EasterEggDetectedReverseAsyncCommand { get; set; }

    public Egg EasterEggVeltalixLogo { get; }

    #endregion

    #region Constructor

    public IntroductivePageViewModel(ITaskManagerFactory taskManagerFactory,
                                     ICacheUpdateService cacheUpdateService,
                                     ICountryService countryService,
                                     ITechnicalFeatureFlippingService technicalFeatureFlippingService,
                                     ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
                                     ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                     ICountryConfigurationProvider countryConfigurationProvider,
                                     INavigationService navigationService,
                                     IEventTracker eventTracker,
                                     IErrorHandler errorHandler,
                                     IFormattedVersionService formattedVersionService,
                                     IPreferences preferences,
                                     ISecureStorage secureStorage,
                                     IBrowserService browserService,
                                     IUpdateManager updateManager,
                                     IConfigurationService configurationService,
                                     ILogoutService logoutService,
                                     ICountryModuleActivator countryModuleActivator,
                                     IScaManager scaManager,
                                     IPermissionService permissionService) : base(taskManagerFactory, cacheUpdateService, scaManager)
    {
        _countryService = countryService;
        _technicalFeatureFlippingService = technicalFeatureFlippingService;
        _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
        _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
        _countryConfigurationProvider = countryConfigurationProvider;
        _navigationService = navigationService;
        _eventTracker = eventTracker;
        _errorHandler = errorHandler;
        _formattedVersionService = formattedVersionService;
        _preferences = preferences;
        _secureStorage = secureStorage;
        _browserService = browserService;
        _updateManager = updateManager;
        _configurationService = configurationService;
        _logoutService = logoutService;
        _countryModuleActivator = countryModuleActivator;
        _scaManager = scaManager;
        _permissionService = permissionService;

        NavigateToCountriesListAsyncCommand = Command.Async(NavigateToCountriesListAsync);
        NavigateToLoginAsyncCommand = Command.Async(NavigateToLoginAsync);
        NavigateToCreateAccountAsyncCommand = Command.Async(NavigateToCreateAccountAsync);
        NavigateToDiscoverAsyncCommand = Command.Async(NavigateToDiscoverAsync);
        NavigateToPrivacyPolicyAsyncCommand = Command.Async(NavigateToPrivacyPolicyAsync);
        ResetTokenWarningAsyncCommand = Command.Async(ResetTokenWarningAsync);
        VeltalixLogoEggDetectedAsyncCommand = Command.Async(ExecuteVeltalixLogoEggDetectedAsync);
        _navigateToForgotPasswordAsyncCommand = Command.Async(NavigateToForgotPasswordAsync);
        // The egg detector object is created once per view model instance. Its detection is wired
        // to VeltalixLogoEggDetectedAsyncCommand outside this class.
        EasterEggVeltalixLogo = new SevenTapsCode();
    }

    #endregion

    #region Private methods

    private Task ExecuteVeltalixLogoEggDetectedAsync()
    {
        // Runs the egg flow through TaskManager so that it receives a cancellation token.
        return TaskManager.ExecuteWithCancellationToken(VeltalixLogoEggDetectedAsync);
    }

    private Task UpdateViewStateAsync(CancellationToken cancellationToken)
    {
        // The four refreshes run concurrently and each writes a different property, so their order
        // does not matter. If any of them fails, the combined task faults after all four have
        // finished.
        return Task.WhenAll(SetAppVersionAsync(cancellationToken),
                            SetSkipButtonVisibilityAsync(cancellationToken),
                            SetPrivacyPolicyButtonVisibilityAsync(cancellationToken),
                            SetCreateAccountButtonVisibilityAsync(cancellationToken));
    }

    private async Task VeltalixLogoEggDetectedAsync(CancellationToken cancellationToken)
    {
        // The busy counter is raised before the try so that the finally block always lowers it
        // exactly once.
        IncrementBusyCounter();
        
        try
        {
            // Switches the configuration provider first. The technical configuration is then
            // fetched with the second argument true, and the country module is activated for the
            // current _country, so the refreshed view reflects the switched configuration.
            await ExecuteSwitchAsync(cancellationToken);
            
            await _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true);
            
            await _countryModuleActivator.ActivateModuleForCountryAsync(_country);
            
            await UpdateViewStateAsync(cancellationToken);
        }
        catch (Exception)
        {
            // Even on failure the view state is refreshed, so the buttons match whatever
            // configuration is now in effect. The exception is then rethrown to the caller.
            await UpdateViewStateAsync(cancellationToken);

            throw;
        }
        finally
        {
            DecrementBusyCounter();
        }
    }

    private async Task ExecuteSwitchAsync(CancellationToken cancellationToken)
    {
        // The switch step happens only when the injected provider also implements
        // ISwitchableCountryConfigurationProvider; otherwise only the reverse command runs.
        if (_countryConfigurationProvider is ISwitchableCountryConfigurationProvider switchableCountryConfigurationProvider)
        {
            // This call is awaited, so the configuration reload below starts only after the
            // switch completes.
            await switchableCountryConfigurationProvider.SwitchAsync(cancellationToken);
        }

        // If no reverse command has been assigned, this awaits a completed task and does nothing.
        await (EasterEggDetectedReverseAsyncCommand?.ExecuteAsync() ?? Task.CompletedTask);
    }

    private async Task<IntroductivePageParameter> ReadParameterAsync()
    {
        // Without a reader, null is returned and IsTokenWarning keeps its previous value.
        if (ParameterReader is null)
        {
            return null;
        }

        var parameter = await ParameterReader.ReadAsync<IntroductivePageParameter>();

        // A missing parameter clears the warning. An expired account takes precedence over an Sca
        // block when both flags are set, and any other parameter also clears the warning.
        if (parameter is null)
        {
            IsTokenWarning = ErrorWarningOnAccountLogin.None;
        }
        else if (parameter.AccountHasExpired)
        {
            IsTokenWarning = ErrorWarningOnAccountLogin.ExpiredToken;
        }
        else if (parameter.BlockedBySca)
        {
            IsTokenWarning = ErrorWarningOnAccountLogin.DisabledAccountDueToSca;
        }
        else
        {
            IsTokenWarning = ErrorWarningOnAccountLogin.None;
        }

        return parameter;
    }

    protected override async Task StartAsync(CancellationToken cancellationToken)
    {
        // The parameter is read before the view refresh so that IsTokenWarning is already set when
        // the page first renders.
        var parameter = await ReadParameterAsync();

        var country = _countryService.GetCountryFromPreferences(); 
        
        // An Unknown country from preferences leaves Country as it was and skips the tracker's
        // user property.
        if (country != Country.Unknown)
        {
            Country = country;
            
            _eventTracker.SetUserProperty("country", country.ToString());
        }

        await UpdateViewStateAsync(cancellationToken);
        
        _eventTracker.Display(pageName: "IntroductivePage");

        // A null parameter or a false ForceNewLogin skips this step. Otherwise authorization opens
        // only after the view state and display event are done.
        if (parameter?.ForceNewLogin ?? false)
        {
            await _navigationService.NavigateToAsync(NavigationKey,
                                                     "Authorize",
                                                     new AuthorizeParameter(TokenType.MobileService,
                                                                             NavigationKey));
        }
    }

    private async Task<bool> CanExecuteUriAsync()
    {
        // Fetches the technical configuration with the second argument true. A null result means
        // the privacy link cannot be opened.
        var technicalConfig = await TaskManager.ExecuteWithCancellationToken(ct => _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(ct, true));
        
        if (technicalConfig is null)
        {
            return false;
        }

        // A missing PrivacyPolicy is replaced by an empty string before the HTTPS check, so the
        // check never receives null.
        var priConfig = technicalConfig.PrivacyPolicy ?? "";

        return await this.DefaultCanExecuteHttpsUrlAsync(priConfig);
    }

    private async Task SetSkipButtonVisibilityAsync(CancellationToken cancellationToken)
    {
        IsSkipButtonVisible = await
            _technicalFeatureFlippingService.IsActiveAsync(Feature.SkipIntroductivePageButton, cancellationToken);
    }

    private async Task SetPrivacyPolicyButtonVisibilityAsync(CancellationToken cancellationToken)
    {
        // Unlike the click handlers, this call passes false as the second argument. A null
        // configuration or a blank or whitespace-only PrivacyPolicy hides the button.
        var technicalConfig = await _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, false);

        IsPrivacyPolicyButtonVisible = !string.IsNullOrWhiteSpace(technicalConfig?.PrivacyPolicy);
    }

    private async Task SetCreateAccountButtonVisibilityAsync(CancellationToken cancellationToken)
    {
        IsCreateAccountButtonVisible =
            await _technicalFeatureFlippingService.IsActiveAsync(Feature.CreateAccount, cancellationToken);
    }

    private async Task SetAppVersionAsync(CancellationToken cancellationToken)
    {
        AppVersion = await _formattedVersionService.GetFormattedVersionAsync(cancellationToken);
    }

    private Task ResetTokenWarningAsync()
    {
        // Writes the backing field instead of going through the IsTokenWarning property setter.
        _isTokenWarning = ErrorWarningOnAccountLogin.None;
        return Task.CompletedTask;
    }

    private Task NavigateToLoginAsync()
    {
        return TaskManager.ExecuteWithCancellationToken(InternalNavigateToLoginAsync);
    }

    /// <summary>
    /// The click is tracked before navigating. Any navigation failure is tracked as a display error
    /// and passed to the error handler under a fresh TaskManager token, so it is not rethrown to
    /// the command.
    /// </summary>
    private async Task InternalNavigateToLoginAsync(CancellationToken cancellationToken)
    {
        IncrementBusyCounter();
            
        try
        {
            _eventTracker.Click("HaveAnAccount",
                                "IntroductivePage",
                                "Uri");
                    
            await _navigationService.NavigateToAsync(NavigationKey,
                                                     "Authorize",
                                                     new AuthorizeParameter(TokenType.MobileService, NavigationKey));
        }
        catch (Exception ex)
        {
            _eventTracker.DisplayError(pageName: "IntroductivePage", exception: ex);
                    
            await TaskManager.ExecuteWithCancellationToken(ct => _errorHandler.HandleErrorAsync(ex, ct));
        }
        finally
        {
            DecrementBusyCounter();
        }
    }

    private async Task NavigateToCreateAccountAsync()
    {
        _eventTracker.Click("CreateMyAccount",
                            "IntroductivePage",
                            "CreateAccount");
        
        // The second argument true is passed here, as in the other click handlers.
        var technicalConfig = await
            TaskManager.ExecuteWithCancellationToken(ct =>
                _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(ct, true));
        
        // Only the LegacyWeb wizard type opens a browser. A null configuration, a missing
        // CreateAccount section or any other type navigates to the native CreateAccount page
        // instead.
        if (technicalConfig?.CreateAccount?.Type == WizardType.LegacyWeb)
        {
            var uri = technicalConfig.CreateAccount.Web;

            // A blank web URI makes the click do nothing. The second argument to OpenInAppAsync is
            // true only when the URI contains NoTrackingAttribute.Key.
            if (!string.IsNullOrWhiteSpace(uri))
            {
                await _browserService.OpenInAppAsync(uri, uri.Contains(NoTrackingAttribute.Key));
            }
        }
        else
        {
            await _navigationService.NavigateToAsync(NavigationKey, "CreateAccount", null);
        }
    }

    private async Task NavigateToDiscoverAsync()
    {
        _eventTracker.Click("Skip",
                                "IntroductivePage",
                                "Discover");
        
        await _navigationService.NavigateToAsync(NavigationKey, "Affiliates");
    }
    
    private async Task NavigateToCountriesListAsync()
    {
        // The Dismiss behavior asks the country page to close and return a
        // CountrySelectionViewModel.Result, which OnModalResultAsync then applies.
        var parameter =
            new CountrySelectionViewModel.Parameter { Behavior = CountrySelectionViewModel.SelectionBehavior.Dismiss };

        _eventTracker.Click("Modify",
                            "IntroductivePage",
                            "CountrySelection");

        await _navigationService.NavigateToAsync(NavigationKey, "CountrySelection", parameter);
    }

    private async Task NavigateToPrivacyPolicyAsync()
    {
        _eventTracker.Click("PrivacyPolicy",
                            "IntroductivePage",
                            "PrivacyPolicy");
        
        var technicalConfig = await
            TaskManager.ExecuteWithCancellationToken(ct =>
                _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(ct, true));

        // The is true pattern treats a null configuration, null Legals or a false flag the same
        // way: the else branch uses the URL from the technical configuration.
        if (technicalConfig?.Legals?.IsPrivacyPolicyLinkRetrievedFromApi is true)
        {
            var legals =
                await TaskManager.ExecuteWithCancellationToken(ct =>
                                                                   _configurationService.GetLegalsAsync(ct));
            // The URL is fetched from the configuration service. If the legals or their privacy
            // policy are null, a null URL is passed on.
            await _browserService.OpenInAppAsync(legals?.PrivacyPolicy?.Url, true);
        }
        else
        {
            await _browserService.OpenInAppAsync(technicalConfig?.PrivacyPolicy, true);
        }
    }
    
    private Task NavigateToForgotPasswordAsync()
    {
        return _navigationService.NavigateToAsync(NavigationKey,
                                                  "SetEmailPassword",
                                                  new SetPasswordParameter(SetPasswordMode.ResetPassword));
    }

    private async Task NavigateToNextAsync(CancellationToken cancellationToken)
    {
        // The busy counter is raised inside the try. A recursive retry below therefore raises and
        // lowers its own count, and the counter stays balanced.
        try
        {
            IncrementBusyCounter();
            
            // Copies the stored user name into preferences. That name is then used to build a
            // per-user notification key, for example "user1" gives "user1_NotificationEnabled".
            var userName = await _secureStorage.GetAsync("UserName");

            _preferences.UserName = userName;
            
            var notificationKey = $"{userName}_NotificationEnabled";
            
            // The per-user flag is seeded only once. Its initial value comes from
            // "NotificationRegistrationNeedToBeSend", which defaults to true when absent, and an
            // existing value is never overwritten.
            if (!_preferences.ContainsKey(notificationKey))
            {
                _preferences.Set(notificationKey, _preferences.Get("NotificationRegistrationNeedToBeSend", true));
            }

            // The checks are ordered: a required update wins, then a pending Sca, and only if
            // neither applies does the user go to the home page.
            if (await _updateManager.ShouldRequestUpdateAsync(cancellationToken))
            {
                await _navigationService.NavigateToAsync("IntroductivePage",
                                                         "UpdateApplication");
            }
            else if (await _scaManager.ShouldTriggerScaAsync(cancellationToken))
            {
                await _scaManager.TriggerScaAsync(NavigationKey, cancellationToken);
            }
            else
            {
                _preferences.Set("SyncWalletNeeded", true);
                
                // The destination depends on whether the country offers a home page. A blank key
                // leaves the user on this page after SyncWalletNeeded has already been set.
                var destinationKey =
                    Models.Navigation.NavigationKey.GetHomePageDestinationKey(
                        await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken));
                
                if (!string.IsNullOrWhiteSpace(destinationKey))
                {
                    await _navigationService.NavigateToAsync(NavigationKey, destinationKey);
                }
            }
        }
        catch (ConfigurationException ce)
        {
            // A configuration failure after login shows an internal-error warning, logs the user
            // out, and only then hands the exception to the error handler.
            IsTokenWarning = ErrorWarningOnAccountLogin.InternalError;

            await _logoutService.LogoutAsync(cancellationToken);

            await _errorHandler.HandleErrorAsync(ce, cancellationToken);
        }
        catch (ScaException scaException)
        {
            // EndTokenNotValid restarts the whole flow from reading the user name. Every other Sca
            // error type goes to the Sca manager.
            if (scaException.ErrorType == ScaErrorType.EndTokenNotValid)
            {
                await NavigateToNextAsync(cancellationToken);
            }
            else
            {
                await _scaManager.HandleScaExceptionAsync(NavigationKey, scaException, cancellationToken);
            }
        }
        finally
        {
            DecrementBusyCounter();
        }
    }

    public Task OnModalResultAsync(IParameterReader reader)
    {
        // Public entry point for modal results. It supplies a TaskManager cancellation token to
        // the private overload.
        return TaskManager.ExecuteWithCancellationToken(ct => OnModalResultAsync(reader, ct));
    }

    private async Task OnModalResultAsync(IParameterReader reader, CancellationToken cancellationToken)
    {
        // A null reader ignores the result entirely, with no view refresh.
        if (!(reader is null))
        {
            var parameter = await reader.TryReadAsync<AuthorizeResultParameter>();

            // Matches only an error that is present and not None, and then shows it. Execution
            // still falls through to the country read and the view refresh below.
            if (parameter?.Error is not null and not ErrorWarningOnAccountLogin.None)
            {
                IsTokenWarning = parameter.Error.Value;
            } 
            else if (!(parameter?.Token is null) && !string.IsNullOrWhiteSpace(await _secureStorage.GetAsync("LoginToken")))
            {
                await NavigateToNextAsync(cancellationToken);

                return;
            }

            // The same reader is tried for a country result, so a single modal result can carry
            // either kind of payload.
            var countrySelectionResult = await reader.TryReadAsync<CountrySelectionViewModel.Result>();

            if (countrySelectionResult is not null)
            {
                Country = countrySelectionResult.Country;
            }

            await TaskManager.ExecuteWithCancellationToken(UpdateViewStateAsync);
        }
    }

    protected override void SubscribeToServiceEvents()
    {
        base.SubscribeToServiceEvents();
        
        // Subscribes after the base class and unsubscribes before it in
        // UnsubscribeFromServiceEvents, so the two orders mirror each other.
        _permissionService.AuthorizationChanged += ReadPhoneStateOnAuthorizationChanged;
    }

    protected override void UnsubscribeFromServiceEvents()
    {
        _permissionService.AuthorizationChanged -= ReadPhoneStateOnAuthorizationChanged;
        
        base.UnsubscribeFromServiceEvents();
    }

    private void ReadPhoneStateOnAuthorizationChanged(object sender, AuthorizationType authorization)
    {
        // Only ReadPhoneState authorization changes are logged and forwarded; all other codes are
        // ignored.
        if (authorization.AuthorizationCode != AuthorizationCode.ReadPhoneState)
        {
            return;
        }
        
        _eventTracker.Information("Permission Changed",
                                  new List<KeyValuePair<string, string>>
                                  {
                                      new("authorization", authorization.AuthorizationCode.ToString())
                                  });

        // The event handler is synchronous, so the returned task is not awaited here.
        TaskManager.ExecuteWithCancellationToken(ct => ExecuteActionOnReadPhoneStateStatusAsync(authorization, ct));
    } 

    private Task ExecuteActionOnReadPhoneStateStatusAsync(AuthorizationType authorization, CancellationToken cancellationToken)
    {
        // NavigateToNextAsync is passed to the Sca manager as a delegate, together with this
        // page's navigation key, for the permission change.
        return _scaManager.HandlePermissionChangedAsync(NavigateToNextAsync,
                                                        NavigationKey,
                                                        authorization,
                                                        cancellationToken);
    }

    #endregion

    #region ViewModelBase methods

    public override void Cleanup()
    {
        base.Cleanup();

        // Resets the fields directly rather than through the property setters. The country returns
        // to Unknown and the warning to None for the next use of this instance.
        _country = Country.Unknown;
        _isTokenWarning = ErrorWarningOnAccountLogin.None;
    }

    #endregion
}
