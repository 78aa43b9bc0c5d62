/*
 * Contract checking asynchronously, with cancellation, whether a technical Feature is active.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Enums;

namespace DradaDor.Base.FeatureFlipping
{
    public interface ITechnicalFeatureFlippingService
    {
        Task<bool> IsActiveAsync(Feature feature, CancellationToken cancellationToken);
    }
}
