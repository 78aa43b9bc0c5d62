/*
 * Builds the condition executor for a popin condition type, handing each executor the user-profile
 * factory from the service container.
 */
using System;

using DradaDor.Base.Bootstrap;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Core.Modules.Base.ConditionExecutors;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Helpers
{
    public static class PopinConditionExtensions
    {
        public static IConditionExecutor ToConditionExecutor(this PopinConditionType? conditionType)
        {
            // The factory is resolved before the switch, so the container is queried even for a
            // null or unmatched type, which then throws ArgumentOutOfRangeException.
            var factory = Container.Current.Resolve<IUserProfileAppServiceFactory>();
            switch(conditionType)
            {
                case PopinConditionType.PhoneNumberVerification:
                    return new PhoneNumberNeedsVerificationConditionExecutor(factory);
                case PopinConditionType.PhoneVerificationOrCollection:
                    return new PhoneNumberVerificationAndCollectionConditionExecutor(factory);
            }

            throw new ArgumentOutOfRangeException(nameof(conditionType), conditionType, null);
        }
    }
}
