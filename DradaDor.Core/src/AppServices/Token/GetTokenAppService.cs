/*
 * Obtains a token from ITokenService using a code, a code verifier and local form data. All three
 * are carried as properties that TokenAppServiceFactory assigns before handing out the instance,
 * and RunAsync reads them only when it runs.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services;

namespace DradaDor.Core.AppServices.Token
{
    public class GetTokenAppService: AppServiceBase<global::DradaDor.Models.Token>
    {
        private readonly ITokenService _tokenService;

        protected override bool SingleJobExecution => false;

        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;

        public string Code { get; set; }
        public string CodeVerifier { get; set; }
        public Dictionary<string, string> LocalFormData { set; get; }

        public GetTokenAppService(ITokenService tokenService)
        {
            _tokenService = tokenService;
        }

        protected override Task<global::DradaDor.Models.Token> RunAsync(CancellationToken cancellationToken)
        {
            // The values go to GetTokenAsync in this order: code, verifier, form data. None of
            // them is checked for null in this class.
            return _tokenService.GetTokenAsync(Code, 
                    CodeVerifier, 
                    LocalFormData, 
                    cancellationToken);
        }
    }
}
