using DradaDor.Base.Services.ErrorManagement.Exceptions;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Sca
{
    /// <summary>
    /// The SCA flow started in the words the screens' redirect to authentication uses.
    /// </summary>
    public static class ScaManagerExtensions
    {
        /// <summary>
        /// isTriggeredDueToApiError: the flow starts because an API call asked for a strong
        /// authentication, which is the high-token-expired entry (the error handler starts it so for
        /// a StrongAuthData error); false is a start asked by the user. showErrors: an SCA error the
        /// flow ends with is shown by the manager (its HandleScaExceptionAsync: the block page, the PIN
        /// setup or an error dialog) instead of reaching the caller.
        /// </summary>
        public static async Task TriggerScaAsync(this IScaManager scaManager, string sourceKey, CancellationToken cancellationToken, bool isTriggeredDueToApiError, bool showErrors)
        {
            try
            {
                await scaManager.TriggerScaAsync(sourceKey, cancellationToken, isHighTokenExpired: isTriggeredDueToApiError).ConfigureAwait(true);
            }
            catch (ScaException scaException) when (showErrors)
            {
                await scaManager.HandleScaExceptionAsync(sourceKey, scaException, cancellationToken).ConfigureAwait(true);
            }
        }
    }
}
