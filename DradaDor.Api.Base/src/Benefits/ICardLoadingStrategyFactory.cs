/*
 * Contract for obtaining the card loading strategy asynchronously, with cancellation support.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base.Benefits
{
    public interface ICardLoadingStrategyFactory
    {
        Task<ICardLoadingStrategy> GetAsync(CancellationToken cancellationToken);
    }
}
