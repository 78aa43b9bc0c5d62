/*
 * Wraps IBalanceDetailsService.GetBalanceDetailsAsync as an AppServiceBase job. The factory fills
 * ProductRef, CardRef and UpdateMode, and RunAsync passes them with the token to the service and
 * returns its task directly.
 */
using DradaDor.Base.AppService;
using DradaDor.Core.Services.BalanceDetails;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Balance
{
    public class GetBalanceDetailsAppService : AppServiceBase<IReadOnlyCollection<BalanceDetail>>
    {
        private readonly IBalanceDetailsService _balanceDetailsService;

        /// <summary>
        /// These override the base settings: not single-job, a cache timeout of 3 seconds, and no
        /// parallel execution.
        /// </summary>
        protected override bool SingleJobExecution => false;
        protected override int CacheTimeoutSeconds => 3;
        protected override bool AllowParallelExecution => false;
        
        public string CardRef { get; set; } 
        public string ProductRef { get; set; }
        public UpdateMode UpdateMode { get; set; }

        public GetBalanceDetailsAppService(IBalanceDetailsService balanceDetailsService)
        {
            _balanceDetailsService = balanceDetailsService;
        }

        /// <summary>
        /// RunAsync does no checks, so null or empty refs go straight to the service.
        /// </summary>
        protected override Task<IReadOnlyCollection<BalanceDetail>> RunAsync(CancellationToken cancellationToken)
        {
            return _balanceDetailsService.GetBalanceDetailsAsync(ProductRef, CardRef, UpdateMode, cancellationToken);
        }
    }
}
