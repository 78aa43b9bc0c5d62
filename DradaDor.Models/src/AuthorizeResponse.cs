/*
 * Carries an authorization code that is set once in the constructor and is read-only afterwards.
 */
namespace DradaDor.Models
{
    public class AuthorizeResponse
    {
        readonly string _code;

        public string Code => _code;

        public AuthorizeResponse(string code)
        {
            _code = code;
        }
    }
}
