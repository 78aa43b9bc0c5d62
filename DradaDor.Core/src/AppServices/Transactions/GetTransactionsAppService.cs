/*
 * Loads one page of transactions for a card, product, card class and account, together with an
 * update mode. All seven inputs are properties that TransactionsAppServiceFactory assigns after it
 * gets the instance. RunAsync forwards them to ITransactionsService only when it runs.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Transactions;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.AppServices.Transactions
{
    public class GetTransactionsAppService : AppServiceBase<IReadOnlyList<Transaction>>
    {
        private readonly ITransactionsService _transactionsService;

        protected override bool SingleJobExecution => false;

        protected override int CacheTimeoutSeconds => 3;

        protected override bool AllowParallelExecution => false;

        public string CardRef { set; get; }
        public string CardClass { set; get; }
        public string ProductRef { set; get; }
        public string AccountReference { set; get; }
        public UpdateMode UpdateMode { set; get; }
        public int PageIndex { set; get; }
        public int PageSize { set; get; }

        public GetTransactionsAppService(ITransactionsService transactionsService)
        {
            _transactionsService = transactionsService;
        }

        protected override Task<IReadOnlyList<Transaction>> RunAsync(CancellationToken cancellationToken)
        {
            // The argument order here is card reference, product reference, card class, account,
            // mode, page index, page size. This differs from the order in which the properties are
            // declared, so any reordering has to match the service method.
            return _transactionsService.GetTransactionsAsync(CardRef, ProductRef, CardClass, AccountReference, UpdateMode, PageIndex, PageSize, cancellationToken);
        }
    }
}
