/*
 * Asks ITransactionsService whether a declined reason is available for transactions and returns
 * that boolean task unchanged. It takes no inputs, so TransactionsAppServiceFactory asks for it
 * under the fixed key string "TransactionDeclinedReason".
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Transactions;

namespace DradaDor.Core.AppServices.Transactions
{
    public class GetTransactionsDeclinedReasonAvailableAppService : AppServiceBase<bool>
    {
        private readonly ITransactionsService _transactionsService;

        protected override bool SingleJobExecution => false;

        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;

        public GetTransactionsDeclinedReasonAvailableAppService(ITransactionsService transactionsService)
        {
            _transactionsService = transactionsService;
        }

        protected override Task<bool> RunAsync(CancellationToken cancellationToken)
        {
            return _transactionsService.IsTransactionDeclinedReasonAvailableAsync(cancellationToken);
        }
    }
}
