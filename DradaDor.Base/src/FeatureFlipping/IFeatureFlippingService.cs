/*
 * Asynchronous, cancellable check of whether a Feature is active, alongside a synchronous
 * IsActive.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Enums;

namespace DradaDor.Base.FeatureFlipping
{
    public interface IFeatureFlippingService
    {
        Task<bool> IsActiveAsync(Feature feature, CancellationToken cancellationToken);

        /// <summary>
        /// The same answer, waited for.
        /// </summary>
        bool IsActive(Feature feature);
    }
}
