/*
 * Async factory contract for TService, with an overload taking a typed parameter; both calls are
 * cancellable.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Bootstrap
{
    public interface IFactory<TService>
    {
        Task<TService> GetAsync(CancellationToken cancellationToken);

        Task<TService> GetAsync<TParam>(TParam param, CancellationToken cancellationToken);
    }
}
