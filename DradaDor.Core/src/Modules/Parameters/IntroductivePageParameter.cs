/*
 * Immutable flags for the introductive page: expired account, blocked by Sca and forced new login,
 * the last false unless passed.
 */
namespace DradaDor.Core.Modules.Parameters
{
    public class IntroductivePageParameter
    {
        public bool AccountHasExpired { get; }
        public bool BlockedBySca { get; }
        public bool ForceNewLogin { get; }

        public IntroductivePageParameter(bool expired, bool blockedBySca, bool forceNewLogin = false)
        {
            AccountHasExpired = expired;
            BlockedBySca = blockedBySca;
            ForceNewLogin = forceNewLogin;
        }
    }
}
