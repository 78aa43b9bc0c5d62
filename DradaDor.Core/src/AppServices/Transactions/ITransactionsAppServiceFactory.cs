/*
 * Declares the async calls that fetch a card's transactions, the transactions status type, the
 * last update time of a product's card and whether declined reasons are available, each result
 * wrapped in IAppServiceBase.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.AppServices.Transactions
{
    public interface ITransactionsAppServiceFactory
    {
        /// <summary>
        /// Results come a page at a time: pageIndex and pageSize pick the slice, and updateMode
        /// travels with the card, product and account references.
        /// </summary>
        Task<IAppServiceBase<IReadOnlyList<Transaction>>> GetTransactionsAsync(string cardReference, string productReference, string cardClass, string accountReference, UpdateMode updateMode, int pageIndex, int pageSize, CancellationToken cancellationToken);

        Task<IAppServiceBase<TransactionsStatusType>> GetTransactionStatusTypeAsync(CancellationToken cancellationToken);

        Task<IAppServiceBase<DateTime?>> GetLastUpdateAsync(string productRef, string cardRef, CancellationToken cancellationToken);

        Task<IAppServiceBase<bool>> GetTransactionsDeclinedReasonAvailableAsync(CancellationToken cancellationToken);
    }
}
