/*
 * Condition that is true only when the user's profile flags the phone number for verification and
 * the number is not blank. ExecuteAsync gets a profile service from the factory with
 * UpdateMode.NO_KEEP, reads the profile through it, and returns false when no profile comes back.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Base.ConditionExecutors
{
    public class PhoneNumberNeedsVerificationConditionExecutor : IConditionExecutor
    {
        private readonly IUserProfileAppServiceFactory _userProfileAppServiceFactory;

        public PhoneNumberNeedsVerificationConditionExecutor(IUserProfileAppServiceFactory userProfileAppServiceFactory)
        {
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
        }

        public async Task<bool> ExecuteAsync(CancellationToken cancellationToken)
        {
            // The first await yields the profile service and the second reads the profile through
            // it.
            var userProfile =
                await (await _userProfileAppServiceFactory.GetUserProfileAsync(UpdateMode.NO_KEEP, cancellationToken).ConfigureAwait(false)).GetAsync(cancellationToken).ConfigureAwait(false);

            if (userProfile == null)
            {
                return false;
            }

            // The flag is compared with true, so a null flag counts as false. Example: flag true
            // with number " " gives false.
            return userProfile.PhoneNumberNeedsVerification == true && !string.IsNullOrWhiteSpace(userProfile.PhoneNumber);
        }
    }
}
