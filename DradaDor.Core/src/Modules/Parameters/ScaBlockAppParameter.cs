/*
 * Immutable wrapper around the reason the app is blocked by Sca, set once in the constructor.
 */
using DradaDor.Base.Services.ErrorManagement.Exceptions;

namespace DradaDor.Core.Modules.Parameters
{
    public class ScaBlockAppParameter
    {
        public ScaBlockedReason BlockedReason { get; }

        public ScaBlockAppParameter(ScaBlockedReason blockedReason)
        {
            BlockedReason = blockedReason;
        }
    }
}
