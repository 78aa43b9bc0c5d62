/*
 * Fetches the transaction status type by calling
 * ITransactionsService.GetTransactionStatusTypeAsync and returning its task unchanged. No inputs
 * are needed, so TransactionsAppServiceFactory asks for it under the fixed key string
 * "TransactionStatus" and sets nothing on it.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Transactions;
using DradaDor.Models.Enums;

namespace DradaDor.Core.AppServices.Transactions
{
    public class GetTransactionStatusTypeAppService : AppServiceBase<TransactionsStatusType>
    {
        private readonly ITransactionsService _transactionsService;

        protected override bool SingleJobExecution => false;

        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;

        public GetTransactionStatusTypeAppService(ITransactionsService transactionsService)
        {
            _transactionsService = transactionsService;
        }

        protected override Task<TransactionsStatusType> RunAsync(CancellationToken cancellationToken)
        {
            return _transactionsService.GetTransactionStatusTypeAsync(cancellationToken);
        }
    }
}
