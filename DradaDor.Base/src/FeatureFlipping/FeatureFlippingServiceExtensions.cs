using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Enums;

namespace DradaDor.Base.FeatureFlipping
{
    /// <summary>
    /// The name the More page reads a feature's status with: an alias of IsActiveAsync.
    /// </summary>
    public static class FeatureFlippingServiceExtensions
    {
        public static Task<bool> GetStatusAsync(this IFeatureFlippingService featureFlippingService, Feature feature, CancellationToken cancellationToken)
            => featureFlippingService.IsActiveAsync(feature, cancellationToken);
    }
}
