using DradaDor.Models.Enums.Authorization;

namespace DradaDor.Models.Permission
{
    /// <summary>
    /// The outcome of a permission request: which permission, and whether the user allowed it.
    /// </summary>
    public class AuthorizationType
    {
        public AuthorizationType(AuthorizationStatus authorizationStatus, AuthorizationCode authorizationCode)
        {
            AuthorizationStatus = authorizationStatus;
            AuthorizationCode = authorizationCode;
        }

        public AuthorizationStatus AuthorizationStatus { get; }

        public AuthorizationCode AuthorizationCode { get; }
    }
}
