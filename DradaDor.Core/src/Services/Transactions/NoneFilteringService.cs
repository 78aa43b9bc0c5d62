/*
 * Passes transactions through without filtering, returning the same collection reference (null
 * included) in an already completed task and ignoring the cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services.Transactions
{
    public class NoneFilteringService : ITransactionZeroFilteringService
    {
        public Task<IReadOnlyCollection<Transaction>> FilterAsync(IReadOnlyCollection<Transaction> transactions, CancellationToken cancellationToken)
        {
            return Task.FromResult(transactions);
        }
    }
}
