/*
 * Requests an autoconnect token from ITokenService using three inputs held as properties: an
 * access token, a target id and local form data. TokenAppServiceFactory sets all three after it
 * gets the instance. RunAsync reads them only when it runs, so they must be assigned before then.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services;
using DradaDor.Models;

namespace DradaDor.Core.AppServices.Token
{
    public class GetAutoConnectTokenAppService: AppServiceBase<global::DradaDor.Models.Token>
    {
        private readonly ITokenService _tokenService;

        protected override bool SingleJobExecution => false;

        /// <summary>
        /// Set to 0 here and in GetRefreshTokenAppService; the other app services in these files
        /// use 3.
        /// </summary>
        protected override int CacheTimeoutSeconds => 0;

        protected override bool AllowParallelExecution => false;
        
        public string AccessToken { set; get; }
        
        public string TargetId { set; get; }

        public Dictionary<string, string> LocalFormData { set; get; }
        
        public GetAutoConnectTokenAppService(ITokenService tokenService)
        {
            _tokenService = tokenService;
        }

        protected override Task<global::DradaDor.Models.Token> RunAsync(CancellationToken cancellationToken)
        {
            // All three properties are forwarded unchanged, and none of them is checked for null
            // here.
            return _tokenService.GetAutoconnectTokenAsync(AccessToken, TargetId, LocalFormData, cancellationToken);
        }
    }
}
