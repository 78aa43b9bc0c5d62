using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Bootstrap
{
    internal partial class ContainerFactory<TService, T>
    {
        /// <summary>
        /// The caller hands the key resolver's input itself, so T is not resolved from the
        /// container; a parameter that is not a T makes the cast throw.
        /// </summary>
        protected virtual Task<object> GetKeyAsync<TParam>(TParam param, CancellationToken cancellationToken)
        {
            if (KeyResolver is null)
                return Task.FromResult<object>(null);

            cancellationToken.ThrowIfCancellationRequested();
            return KeyResolver((T)(object)param, cancellationToken);
        }
    }
}
