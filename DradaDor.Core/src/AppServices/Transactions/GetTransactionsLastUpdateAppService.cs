/*
 * Fetches the last update time for a card and product as a nullable DateTime from
 * ITransactionsService. CardRef and ProductRef are set by TransactionsAppServiceFactory before the
 * instance is handed out.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Transactions;

namespace DradaDor.Core.AppServices.Transactions
{
    public class GetTransactionsLastUpdateAppService : AppServiceBase<DateTime?>
    {
        private readonly ITransactionsService _transactionsService;

        protected override bool SingleJobExecution => false;

        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;

        public string CardRef { set; get; }
        public string ProductRef { set; get; }

        public GetTransactionsLastUpdateAppService(ITransactionsService transactionsService)
        {
            _transactionsService = transactionsService;
        }

        protected override Task<DateTime?> RunAsync(CancellationToken cancellationToken)
        {
            // The product reference goes first and the card reference second, the reverse of how
            // the factory's key string orders them.
            return _transactionsService.GetLastUpdateAsync(ProductRef, CardRef, cancellationToken);
        }
    }
}
