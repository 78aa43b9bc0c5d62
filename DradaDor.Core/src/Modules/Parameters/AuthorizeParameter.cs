/*
 * Immutable holder for an authorization request: a token type, a source key and an optional
 * request identifier, all set once in the constructor.
 */
using DradaDor.Models.Enums.Token;

namespace DradaDor.Core.Modules.Parameters
{
    public class AuthorizeParameter
    {
        public string SourceKey { get; }
        public string RequestId { get; }

        public TokenType TokenType { get; }

        public AuthorizeParameter(TokenType tokenType, string sourceKey, string requestId = null)
        {
            TokenType = tokenType;
            SourceKey = sourceKey;
            RequestId = requestId;
        }
    }
}
