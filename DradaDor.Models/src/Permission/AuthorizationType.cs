using DradaDor.Models.Enums.Authorization;

namespace DradaDor.Models.Permission
{
    /// <summary>
    /// A permission (AuthorizationCode) and the status the user gave it.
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
