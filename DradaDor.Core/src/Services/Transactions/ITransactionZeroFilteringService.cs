/*
 * Declares an asynchronous filter from a read-only collection of transactions to another read-only
 * collection.
 */
using DradaDor.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Transactions
{
    public interface ITransactionZeroFilteringService
    {
        Task<IReadOnlyCollection<Transaction>> FilterAsync(IReadOnlyCollection<Transaction> transactions, CancellationToken cancellationToken);
    }
}
