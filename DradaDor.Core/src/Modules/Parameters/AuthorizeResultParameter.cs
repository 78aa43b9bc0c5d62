/*
 * Immutable result of an authorization that carries a token, a login error, or both, depending on
 * which constructor builds it.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Parameters
{
    public class AuthorizeResultParameter
    {
        public string Token { get; }
        /// <summary>
        /// Nullable, so a result built from a token alone leaves it null.
        /// </summary>
        public ErrorWarningOnAccountLogin? Error { get; }

        public AuthorizeResultParameter(string token)
        {
            Token = token;
        }

        public AuthorizeResultParameter(ErrorWarningOnAccountLogin error)
        {
            Error = error;
        }

        public AuthorizeResultParameter(string token, ErrorWarningOnAccountLogin error)
        {
            Token = token;
            Error = error;
        }
    }
}
