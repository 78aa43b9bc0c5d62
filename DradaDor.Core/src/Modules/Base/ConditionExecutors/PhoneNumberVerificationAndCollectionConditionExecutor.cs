/*
 * Condition that is true when the user's phone number is missing or blank, or is flagged for
 * verification. ExecuteAsync gets a profile service from the factory with UpdateMode.NO_KEEP,
 * reads the profile, and returns false when no profile comes back.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Base.ConditionExecutors
{
    public class PhoneNumberVerificationAndCollectionConditionExecutor : IConditionExecutor
    {
        private readonly IUserProfileAppServiceFactory _userProfileAppServiceFactory;

        public PhoneNumberVerificationAndCollectionConditionExecutor(IUserProfileAppServiceFactory userProfileAppServiceFactory)
        {
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
        }

        public async Task<bool> ExecuteAsync(CancellationToken cancellationToken)
        {
            var userProfile =
                await (await _userProfileAppServiceFactory.GetUserProfileAsync(UpdateMode.NO_KEEP, cancellationToken).ConfigureAwait(false)).GetAsync(cancellationToken).ConfigureAwait(false);

            // A missing profile yields false, even though a missing number would otherwise yield
            // true.
            if (userProfile == null)
            {
                return false;
            }

            // Example: number null gives true whatever the flag. A non-blank number gives true
            // only when the flag is true; false or null give false.
            return string.IsNullOrWhiteSpace(userProfile.PhoneNumber)
                || userProfile.PhoneNumberNeedsVerification == true;
        }
    }
}
