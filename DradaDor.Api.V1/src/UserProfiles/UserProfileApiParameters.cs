/*
 * Holds request parameter names for user profile calls and the two result level values defined for
 * them.
 */
namespace DradaDor.Api.V1.UserProfiles
{
    public static class UserProfileApiParameters
    {
        public const string ResultLevelParameter = "result_level";

        public const string BatchKeyParameter = "batch_key";

        public const string ResultLevelTechnicalOnlyValue = "technical_only";

        public const string ResultLevelFullValue = "full";
    }
}
