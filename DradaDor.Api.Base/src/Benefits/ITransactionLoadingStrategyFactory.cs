/*
 * Async contract returning a transaction loading strategy for a given card and account reference.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base.Benefits
{
    public interface ITransactionLoadingStrategyFactory
    {
        Task<ITransactionLoadingStrategy> GetAsync(string cardRef, string accountRef, CancellationToken cancellationToken);
    }
}
