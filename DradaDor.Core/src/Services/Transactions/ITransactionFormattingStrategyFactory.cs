/*
 * Declares an asynchronous factory returning the ITransactionFormattingStrategy to apply to
 * transactions.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Transactions
{
    public interface ITransactionFormattingStrategyFactory
    {
        Task<ITransactionFormattingStrategy> GetAsync(CancellationToken cancellationToken);
    }
}
