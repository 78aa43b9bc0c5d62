/*
 * Drives strong customer authentication from the UI side: it checks with the facade that SCA
 * applies, gates on the READ_PHONE_STATE permission when the facade requires it, then requests a
 * challenge transaction and navigates by transaction type and available biometric. Challenge
 * failures are mapped to a page, a connection-expired logout, a retry, or the error handler.
 * Permission dialogs record analytics events, log out on refusal, and otherwise open app settings
 * or re-request the permission. HandlePermissionChangedAsync resumes navigation once the
 * permission is granted, and other public methods settle the high token step and map ScaException
 * types to block pages, logout or an error dialog.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Modules.SCA;
using DradaDor.Core.Services.Authorize;
using DradaDor.Core.Services.Permission;
using DradaDor.Core.Services.Security;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Localization;
using DradaDor.Models.Enums.Authorization;
using DradaDor.Models.Enums.Device;
using DradaDor.Models.Permission;

namespace DradaDor.Core.Services.Sca;

public class ScaManager : IScaManager
{
    private const string Tag = "SCA - ScaManager";
    
    private readonly IScaFacade _scaFacade;
    private readonly IScaTransactionService _scaTransactionService;
    private readonly INavigationService _navigationService;
    private readonly IPermissionService _permissionService;
    private readonly IAuthorizeService _authorizeService;
    private readonly IDialogService _dialogService;
    private readonly ILogoutService _logoutService;
    private readonly IDeviceSettingService _deviceSettingService;
    private readonly IEventTracker _eventTracker;
    private readonly IErrorHandler _errorHandler;
    
    /// <summary>
    /// These prefixed page codes are used only when a high token has expired, together with
    /// NavigateToScaAuthenticationAsync; the unprefixed page names go through NavigateToAsync from
    /// a source key.
    /// </summary>
    private const string PinSetNavigationCode = "Core.PinSet";
    private const string BiometricsFaceIdNavigationCode = "Core.BiometricsRegisterFaceId";
    private const string BiometricsFingerprintNavigationCode = "Core.BiometricsFingerprint";

    public ScaManager(
        IScaFacade scaFacade,
        IScaTransactionService scaTransactionService,
        INavigationService navigationService,
        IPermissionService permissionService,
        IAuthorizeService authorizeService,
        IDialogService dialogService,
        ILogoutService logoutService,
        IDeviceSettingService deviceSettingService,
        IEventTracker eventTracker,
        IErrorHandler errorHandler)
    {
        _scaFacade = scaFacade;
        _scaTransactionService = scaTransactionService;
        _navigationService = navigationService;
        _permissionService = permissionService;
        _authorizeService = authorizeService;
        _dialogService = dialogService;
        _logoutService = logoutService;
        _deviceSettingService = deviceSettingService;
        _eventTracker = eventTracker;
        _errorHandler = errorHandler;
    }

    /// <summary>
    /// Returns silently when the facade reports SCA is not applicable. When the phone permission is
    /// required but not granted, control moves to RequestUserActionIfNeededAsync, which re-reads
    /// the status and chooses a dialog instead of challenging.
    /// </summary>
    public async Task TriggerScaAsync(string sourceKey, CancellationToken cancellationToken, bool isTriggeredFromRegistrationErased = false, bool isHighTokenExpired = false)
    {
        var shouldTriggerSca = await _scaFacade.IsScaCompatibleAsync(cancellationToken);
        if (!shouldTriggerSca)
        {
            return;
        }

        var isPhonePermissionRequired = await _scaFacade.IsExtraPermissionRequiredAsync(cancellationToken).ConfigureAwait(false);
        // Thanks to && short-circuiting, the permission status is only queried when the facade
        // says the extra permission is required.
        if (isPhonePermissionRequired
            && await _permissionService.GetAuthorizationStatusAsync(AuthorizationCode.READ_PHONE_STATE).ConfigureAwait(true) != AuthorizationStatus.Granted)
        {
            await RequestUserActionIfNeededAsync(sourceKey, cancellationToken, isTriggeredFromRegistrationErased).ConfigureAwait(false);
            return;
        }

        await InternalTriggerScaAsync(sourceKey, cancellationToken, isTriggeredFromRegistrationErased, isHighTokenExpired);
    }

    /// <summary>
    /// Exceptions from ChallengeAsync are converted here into navigation, logout, a retry or error
    /// handling. Only ScaErrorTypes with no mapping reach the caller.
    /// </summary>
    private async Task InternalTriggerScaAsync(string sourceKey, CancellationToken cancellationToken, bool isTriggeredFromRegistrationErased = false, bool isHighTokenExpired = false)
    {
        AuthenticationTransactionBase? transaction;
        
        try
        {
            transaction = await _scaFacade.ChallengeAsync(cancellationToken);
        }
        catch (ScaException scaEx)
        {
            // BiometricsNeedRestart leads to the unblock page. An expired backend session ends in
            // the connection-expired logout.
            if (scaEx.ErrorType == ScaErrorType.BiometricsNeedRestart)
            {
                await _navigationService.NavigateToAsync(sourceKey, "BiometricsUnBlockTheApp");
                return;
            }

            if (scaEx.ErrorType == ScaErrorType.BackendErrorSessionExpired)
            {
                await _logoutService.ConnectionExpiredAsync(cancellationToken).ConfigureAwait(false);
                return;
            }

            // A missing phone permission restarts the whole trigger once, with
            // isTriggeredFromRegistrationErased set to true. A second NoPhonePermission therefore
            // skips this branch and is rethrown instead of looping.
            if (scaEx.ErrorType == ScaErrorType.NoPhonePermission && !isTriggeredFromRegistrationErased)
            {
                await TriggerScaAsync(sourceKey, cancellationToken, isTriggeredFromRegistrationErased: true);
                return;
            }

            throw;
        }
        catch (ServiceException e) when (e.IsForbidden || e.IsUnauthorized)
        {
            await _logoutService.ConnectionExpiredAsync(cancellationToken).ConfigureAwait(false);
            return;
        }
        catch(ServiceException e)
        {
            await _errorHandler.HandleErrorAsync(e, cancellationToken);
            return;
        }
        
        // A null transaction, or any type other than Authentication and Roaming, lands in default.
        // Default opens the biometrics registration page in registration mode.
        switch (transaction?.TransactionType)
        {
            case AuthenticationTransactionType.Authentication:
                await NavigateToAuthenticationAsync(transaction, sourceKey, cancellationToken, isHighTokenExpired);
                break;
            case AuthenticationTransactionType.Roaming:
            {
                const string roamingPage = "PinSet";
                // Roaming opens the PIN page as a non-registration flow, tagged with the Roaming
                // type so that page can tell it apart.
                var parameter = new BiometricsParameter(false) { TransactionType = AuthenticationTransactionType.Roaming };
                await _navigationService.NavigateToAsync(sourceKey, roamingPage, parameter);
                break;
            }
            default:
            {
                const string biometricPage = "BiometricsRegistration";
                var parameter = new BiometricsParameter(true);
                await _navigationService.NavigateToAsync(sourceKey, biometricPage, parameter);
                break;
            }
        }
    }
    
    /// <summary>
    /// Reads the permission status again rather than reusing the caller's check, so a grant that
    /// happened meanwhile leads straight to the challenge.
    /// </summary>
    private async Task RequestUserActionIfNeededAsync(string sourceKey, CancellationToken cancellationToken, bool isTriggeredFromRegistrationErased = false)
    {
        var authorizationStatus = await _permissionService.GetAuthorizationStatusAsync(AuthorizationCode.READ_PHONE_STATE).ConfigureAwait(true);
        
        switch (authorizationStatus)
        {
            case AuthorizationStatus.Denied:
                // Plain denial offers Decline/Accept, and agreement then triggers the system
                // prompt. Not-ask-again uses the settings wording and button, because agreement
                // then opens app settings.
                await DisplayPermissionDialogAsync(sourceKey, Strings.Dialog_Title_Warning, Strings.Allow_ReadPhoneState_Permission, Strings.Common_Button_Decline, Strings.Common_Button_Accept, AuthorizationStatus.Denied, cancellationToken);
                break;
            case AuthorizationStatus.DeniedAndNotAskAgain:
                await DisplayPermissionDialogAsync(sourceKey, Strings.Dialog_Title_Warning, Strings.Allow_ReadPhoneState_Permission_From_Settings, Strings.Common_Button_Cancel, Strings.Go_To_Settings_Button, AuthorizationStatus.DeniedAndNotAskAgain, cancellationToken);
                break;
            case AuthorizationStatus.Granted: // If the permission is granted (or permission was not required), we're ok to proceed with the SCA.
                await InternalTriggerScaAsync(sourceKey, cancellationToken, isTriggeredFromRegistrationErased).ConfigureAwait(false);
                break;
            // Any status other than the three handled ones is reported as an AppError
            // ScaException.
            default:
                throw new ScaException(ScaErrorType.AppError);
        }
    }

    public async Task DisplayPermissionDialogAsync(string sourceKey, string title, string message, string cancel,
        string ok, AuthorizationStatus authorizationStatus, CancellationToken cancellationToken)
    {
        // Without an injected dialog service, nothing is tracked or shown and no logout happens.
        if (_dialogService == null)
        {
            return;
        }
        
        // The screen is tracked as "Start" only when sourceKey is exactly "Start"; every other key
        // is recorded as "IntroductivePage".
        _eventTracker.Display(sourceKey == "Start" ? "Start" : "IntroductivePage", new List<KeyValuePair<string, string>>
        {
            new ("authorizationStatus", authorizationStatus.ToString()),
        });

        var hasAgreed = await _dialogService.ShowPermissionRequestDialogAsync( title, message, cancel, ok, cancellationToken);

        // Declining logs the user out and navigates from sourceKey to the introductive page; no
        // permission request or settings navigation follows.
        if(!hasAgreed)
        {
            await _logoutService.LogoutAsync(cancellationToken).ConfigureAwait(false);
            await NavigateToIntroductivePageIfNeededAsync(sourceKey);
            return;
        }
        
        // After agreement, the status passed in decides the follow-up, not a fresh read. Granted
        // does nothing more.
        switch (authorizationStatus)
        {
            case AuthorizationStatus.DeniedAndNotAskAgain:
                _eventTracker.Click("GoToPhoneSettingsClick", sourceKey == "Start" ? "Start" : "IntroductivePage", "PhoneSettings", new List<KeyValuePair<string, string>>
                {
                    new ("authorizationStatus", authorizationStatus.ToString()),
                });
                
                await _deviceSettingService.NavigateToSettingsAsync(ProviderSettingsStatus.AppInfo, cancellationToken);
                
                break;
            
            case AuthorizationStatus.Denied:
                _eventTracker.Click("ShowPermissionRequest", sourceKey == "Start" ? "Start" : "IntroductivePage", "PhonePermissionDialog", new List<KeyValuePair<string, string>>
                {
                    new ("authorizationStatus", authorizationStatus.ToString()),
                });
                
                _permissionService.RequestAuthorization(AuthorizationCode.READ_PHONE_STATE);
                
                break;
            
            case AuthorizationStatus.Granted:
                break;
            default:
                // This throws ArgumentOutOfRangeException, while the callers' own switches report
                // unknown statuses as ScaException.
                throw new ArgumentOutOfRangeException(nameof(authorizationStatus), authorizationStatus, null);
        }
    }

    /// <summary>
    /// The null check runs before any await, so ArgumentNullException is thrown at call time
    /// instead of being stored in the returned task. The async part therefore lives in
    /// InternalHandlePermissionChangedAsync.
    /// </summary>
    public Task HandlePermissionChangedAsync(Func<CancellationToken, Task> navigateAsync, string sourceKey, AuthorizationType authorization, CancellationToken cancellationToken)
    {
        if (navigateAsync == null)
        {
            throw new ArgumentNullException(nameof(navigateAsync));
        }

        return InternalHandlePermissionChangedAsync(navigateAsync, sourceKey, authorization, cancellationToken);
    }

    /// <summary>
    /// A null result gives false. Waiting for a retry factor navigates to Authorize with a HIGH
    /// token request, and the navigation task's bool is the answer. When another factor is
    /// required, the token is fetched from the API. Every other result code counts as settled and
    /// gives true.
    /// </summary>
    public Task<bool> RetrieveHighTokenIfNeededAsync(ScaAuthenticationResult result, string navigationKey, CancellationToken cancellationToken)
    {
        if (result == null)
        {
            return Task.FromResult(false);
        }

        switch (result.ResultCode)
        {
            case ScaAuthenticationResultCode.PinProvidedButWaitingForRetryFactor:
                return _navigationService.NavigateToAsync(navigationKey, "Authorize", new AuthorizeParameter(
                    DradaDor.Models.Enums.Token.TokenType.HIGH, navigationKey, result.RequestId));
            case ScaAuthenticationResultCode.PinProvidedButAnotherFactorRequired:
                return RetrieveHighTokenFromApiAsync(result.RequestId, cancellationToken);
        }

        return Task.FromResult(true);
    }
    
    /// <summary>
    /// Only ArgumentException and ServiceException become false; any other exception from
    /// AuthorizeAsync propagates to the caller.
    /// </summary>
    private async Task<bool> RetrieveHighTokenFromApiAsync(string requestId, CancellationToken cancellationToken)
    {
        try
        {
            await _authorizeService.AuthorizeAsync(requestId, cancellationToken);
            return true;
        }
        catch (ArgumentException)
        {
            return false;
        }
        catch (ServiceException)
        {
            return false;
        }
    }


    private async Task InternalHandlePermissionChangedAsync(Func<CancellationToken, Task> navigateAsync, string sourceKey, AuthorizationType authorization, CancellationToken cancellationToken)
    {
        switch (authorization.AuthorizationStatus)
        {
            case AuthorizationStatus.Denied:
                // If the permission is not granted, we do nothing.
                return;
            // The status is passed through, so agreeing in the dialog opens the app info settings
            // page rather than re-requesting the permission.
            case AuthorizationStatus.DeniedAndNotAskAgain:
                await DisplayPermissionDialogAsync(
                    sourceKey,
                    Strings.Dialog_Title_Warning, 
                    Strings.Allow_ReadPhoneState_Permission_From_Settings, 
                    Strings.Common_Button_Cancel,
                    Strings.Go_To_Settings_Button,
                    authorization.AuthorizationStatus,
                    cancellationToken);
                break;
            case AuthorizationStatus.Granted:
                await navigateAsync(cancellationToken); // If the permission is granted, let's carry on and navigate to the destination page.
                break;
            default:
                throw new ScaException(ScaErrorType.AppError);
        }
    }
    
    private Task NavigateToIntroductivePageIfNeededAsync(string sourceKey)
    {
        const string introductivePage = "IntroductivePage";
        return _navigationService.NavigateToAsync(sourceKey, introductivePage);
    }

    /// <summary>
    /// Uses the transaction already held by the transaction service instead of starting a new
    /// challenge, then shares the private overload with the challenge path.
    /// </summary>
    public async Task NavigateToAuthenticationAsync(string sourceKey, CancellationToken cancellationToken, bool isHighTokenExpired = false)
    {
        var transaction = await _scaTransactionService.GetTransactionAsync(cancellationToken);
        await NavigateToAuthenticationAsync(transaction, sourceKey, cancellationToken, isHighTokenExpired);
    }

    /// <summary>
    /// EnsureBiometricAvailable picks the page. Fingerprint and Face get their own pages, and
    /// anything else falls back to PIN entry. Example: Face with an expired high token gives
    /// "Core.BiometricsRegisterFaceId" via NavigateToScaAuthenticationAsync, which takes no source
    /// key. Without expiry it gives "BiometricsRegisterFaceId" navigated from sourceKey.
    /// </summary>
    private async Task NavigateToAuthenticationAsync(AuthenticationTransactionBase? transaction, string sourceKey, CancellationToken cancellationToken, bool isHighTokenExpired = false)
    {
        // With no transaction, areBiometricsInvalidated is false.
        var parameter = new BiometricsParameter(
            isRegistration: false,
            sourcePage: sourceKey,
            areBiometricsInvalidated: transaction?.HasBiometricsBeenInvalidated ?? false);

        var biometricType = _scaFacade.EnsureBiometricAvailable(transaction);
        var page = biometricType switch
        {
            Services.Biometric.BiometricType.Fingerprint => isHighTokenExpired ? BiometricsFingerprintNavigationCode : "BiometricsFingerprint",
            Services.Biometric.BiometricType.Face => isHighTokenExpired ? BiometricsFaceIdNavigationCode : "BiometricsRegisterFaceId",
            _ => isHighTokenExpired ? PinSetNavigationCode : "PinSet",
        };

        if (isHighTokenExpired)
        {
            await _navigationService.NavigateToScaAuthenticationAsync(page, cancellationToken, parameter);
        }
        else
        {
            await _navigationService.NavigateToAsync(sourceKey, page, parameter);
        }
    }
    
    /// <summary>
    /// Face is checked first, so a transaction with both factors opens the face page. The face page
    /// receives the parameter only if it is a BiometricsParameter (otherwise null), while the
    /// fingerprint page receives it as given. False means neither factor exists and nothing was
    /// navigated.
    /// </summary>
    public async Task<bool> NavigateToBiometricsAsync(string sourceKey, object? parameter, CancellationToken cancellationToken)
    {
        var transaction = await _scaTransactionService.GetTransactionAsync(cancellationToken);
        var biometricsParameter = parameter as BiometricsParameter;
        
        if (_scaFacade.HasAuthenticationFactor(transaction, ScaAuthenticationFactorType.FaceDevice))
        {
            await _navigationService.NavigateToAsync(sourceKey, "BiometricsRegisterFaceId", biometricsParameter);
            return true;
        }

        if (_scaFacade.HasAuthenticationFactor(transaction, ScaAuthenticationFactorType.Finger))
        {
            await _navigationService.NavigateToAsync(sourceKey, "BiometricsFingerprint", parameter);
            return true;
        }

        return false;
    }
    
    public Task<bool> ShouldTriggerScaAsync(CancellationToken cancellationToken) => _scaFacade.IsScaCompatibleAsync(cancellationToken);

    /// <summary>
    /// A null navigation key throws at call time. A null exception is ignored without being
    /// tracked. Otherwise the error is recorded before it is handled.
    /// </summary>
    public Task HandleScaExceptionAsync(string navigationKey, ScaException scaException, CancellationToken cancellationToken)
    {
        if (navigationKey == null)
        {
            throw new ArgumentNullException(nameof(navigationKey));
        }
        
        if (scaException == null)
        {
            return Task.CompletedTask;
        }

        _eventTracker.Error(scaException, null);
                
        return InternalHandleScaExceptionAsync(navigationKey, scaException, cancellationToken);
    }
    
    /// <summary>
    /// Compromised security logs out, then blocks. Invalidated biometrics blocks without logout. A
    /// device unable to roam logs out and opens the PIN page in registration mode tagged
    /// IncompatibleDevice. Any other type only shows its message in an error dialog.
    /// </summary>
    private async Task InternalHandleScaExceptionAsync(string navigationKey, ScaException scaException, CancellationToken cancellationToken)
    {
        if (scaException.ErrorType == ScaErrorType.SecurityCompromised)
        {
            await _logoutService.LogoutAsync(cancellationToken);
            await _navigationService.NavigateToAsync(navigationKey, "BiometricsBlockTheApp", new ScaBlockAppParameter(ScaBlockedReason.SecurityCompromised));
        }
        else if (scaException.ErrorType == ScaErrorType.InvalidatedBiometrics)
        {
            await _navigationService.NavigateToAsync(navigationKey, "BiometricsBlockTheApp", new ScaBlockAppParameter(ScaBlockedReason.BiometricsInvalidated));
        }
        else if (scaException.ErrorType == ScaErrorType.IncompatibleDeviceWithRoaming)
        {
            await _logoutService.LogoutAsync(cancellationToken);
            await _navigationService.NavigateToAsync(navigationKey, "PinSet", new BiometricsParameter(true, navigationKey, AuthenticationTransactionType.IncompatibleDevice));
        }
        else
        {
            await _dialogService.ShowErrorAsync(scaException.Message, cancellationToken);
        }
    }
}
