/*
 * Passes a refresh token and local form data to ITokenService.RefreshTokenAsync and returns the
 * token it produces. Both inputs are properties that TokenAppServiceFactory assigns after creating
 * the instance, so they must be set before RunAsync reads them.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services;

namespace DradaDor.Core.AppServices.Token
{
    public class GetRefreshTokenAppService: AppServiceBase<global::DradaDor.Models.Token>
    {
        private readonly ITokenService _tokenService;

        protected override bool SingleJobExecution => false;

        protected override int CacheTimeoutSeconds => 0;

        protected override bool AllowParallelExecution => false;

        public string RefreshToken { set; get; }
        
        public Dictionary<string, string> LocalFormData { set; get; }
        
        public GetRefreshTokenAppService(ITokenService tokenService)
        {
            _tokenService = tokenService;
        }

        protected override Task<global::DradaDor.Models.Token> RunAsync(CancellationToken cancellationToken)
        {
            // The service's task is returned as it is, with no wrapping or checks.
            return _tokenService.RefreshTokenAsync(RefreshToken, LocalFormData, cancellationToken);
        }
    }
}
