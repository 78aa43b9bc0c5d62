/*
 * Hands out the three token app services. Each method asks the base class Get for an instance
 * under a key string made from the token inputs and then copies every input onto that instance. It
 * returns the instance in a task that is already complete. The local form data is assigned as a
 * property but is never part of any key string.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;

namespace DradaDor.Core.AppServices.Token
{
    public class TokenAppServiceFactory: AppServiceFactoryBase, ITokenAppServiceFactory
    {
        public Task<IAppServiceBase<global::DradaDor.Models.Token>> GetTokenAsync(string code,
            string codeVerifier, Dictionary<string, string> localFormData, CancellationToken cancellationToken)
        {
            // Example: code "abc" with verifier "xyz" gives "Tokenabcxyz". Null values add
            // nothing, because interpolation writes them as empty.
            var appService = Get<GetTokenAppService, global::DradaDor.Models.Token>($"Token{code}{codeVerifier}");

            // All three inputs are set after Get returns and before the instance is returned, so
            // RunAsync sees them.
            appService.Code = code;
            appService.CodeVerifier = codeVerifier;
            appService.LocalFormData = localFormData;

            return Task.FromResult<IAppServiceBase<global::DradaDor.Models.Token>>(appService);
        }

        public Task<IAppServiceBase<global::DradaDor.Models.Token>> RefreshTokenAsync(string refreshToken,
            Dictionary<string, string> localFormData, CancellationToken cancellationToken)
        {
            // Only the refresh token goes into the key string, for example "RefreshTokenr1".
            var appService = Get<GetRefreshTokenAppService, global::DradaDor.Models.Token>($"RefreshToken{refreshToken}");

            appService.RefreshToken = refreshToken;
            appService.LocalFormData = localFormData;

            return Task.FromResult<IAppServiceBase<global::DradaDor.Models.Token>>(appService);
        }

        public Task<IAppServiceBase<global::DradaDor.Models.Token>> GetAutoConnectTokenAsync(string accessToken, 
            string targetId, Dictionary<string, string> localFormData, CancellationToken cancellationToken)
        {
            // The access token and the target id are joined with no separator; for example, "t1"
            // and "42" give "AutoConnectTokent142".
            var appService = Get<GetAutoConnectTokenAppService, global::DradaDor.Models.Token>($"AutoConnectToken{accessToken}{targetId}");

            appService.AccessToken = accessToken;
            appService.TargetId = targetId;
            appService.LocalFormData = localFormData;
            
            return Task.FromResult<IAppServiceBase<global::DradaDor.Models.Token>>(appService);
        }
    }
}
