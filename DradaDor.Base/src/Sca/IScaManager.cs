/*
 * Declares the asynchronous contract of a Sca manager and the result-code enum its callers read.
 * The contract covers triggering Sca, navigating to authentication or biometrics, reacting to a
 * permission change, fetching a high token after a result, and handling a ScaException. Every
 * method takes a CancellationToken, and the navigation-related ones also take a source or
 * navigation key string.
 */
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Sca
{
    public interface IScaManager
    {
        /// <summary>
        /// Both optional flags default to false, so a caller that passes only the key and the token
        /// gets those defaults.
        /// </summary>
        Task TriggerScaAsync(string sourceKey, CancellationToken cancellationToken, bool isTriggeredFromRegistrationErased = false, bool isHighTokenExpired = false);
        Task NavigateToAuthenticationAsync(string sourceKey, CancellationToken cancellationToken, bool isHighTokenExpired = false);
        Task<bool> NavigateToBiometricsAsync(string sourceKey, object parameter, CancellationToken cancellationToken);
        Task<bool> ShouldTriggerScaAsync(CancellationToken cancellationToken);
        Task HandlePermissionChangedAsync(Func<CancellationToken, Task> navigateAsync, string sourceKey, DradaDor.Models.Permission.AuthorizationType authorization, CancellationToken cancellationToken);
        Task<bool> RetrieveHighTokenIfNeededAsync(ScaAuthenticationResult result, string navigationKey, CancellationToken cancellationToken);
        Task HandleScaExceptionAsync(string navigationKey, ScaException scaException, CancellationToken cancellationToken);
    }

    /// <summary>
    /// The enum has six distinct values, implicitly 0 to 5 in order, and every later member is an
    /// alias of one of them. An alias and its base therefore compare equal and cannot both be case
    /// labels in a switch. TooManyAttemptsUsePin is the only base value with no alias. ToString on
    /// an aliased value may return any of its names, so compare values, not strings.
    /// </summary>
    public enum ScaAuthenticationResultCode
    {
        UserBlocked,
        TooManyAttemptsUsePin,
        Successful,
        SuccessfulWithRedirectInteractive,
        SuccessfulWithApiCall,
        Unsuccessful,

        // Names the callers use: the facade reports the high-token step the challenge asked for
        // (none, a redirect to the interactive authorize page, or the API call), the screens read it.
        Success = Successful,
        Success_LowToken = Successful,
        Success_Authorized = SuccessfulWithRedirectInteractive,
        Success_LowTokenNotAvailableAuthorizationNeeded = SuccessfulWithApiCall,
        Failed = Unsuccessful,
        ChallengeRequired = SuccessfulWithRedirectInteractive,
        ChallengingSuccess = Successful,
        AuthenticationSuccess = Successful,
        AuthenticationSuccessHighTokenNeeded = SuccessfulWithApiCall,
        AuthenticationBlocked = UserBlocked,
        InvalidFactor = Unsuccessful,
        InvalidResult = Unsuccessful,
        InteractiveStepNeeded = SuccessfulWithRedirectInteractive,
        InteractiveStepNotRequired = Successful,
        InteractiveStepNotPossible = SuccessfulWithApiCall,
        PinProvidedButAnotherFactorRequired = SuccessfulWithApiCall,
        PinProvidedButWaitingForRetryFactor = SuccessfulWithRedirectInteractive
    }
}
