/*
 * Declares location handling for affiliates. It covers a map location that callers update, a
 * current location that can prefer the map one, and country bounding-box checks. It also covers
 * distance computation over affiliates, the user location with an optional forced update, and a
 * location saved in state.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Affiliates
{
    public interface ILocationService
    {
        Task UpdateMapLocationAsync(Location newLocation, CancellationToken cancellationToken);
        Task<Location> GetCurrentLocationAsync(bool preferMapLocation, CancellationToken cancellationToken);
        Task<bool> IsInCountryBoundingBoxesAsync(Location location, CancellationToken cancellationToken);
        /// <summary>
        /// Returns no value, so the computed distances have to end up on the given affiliates or in
        /// the service.
        /// </summary>
        Task ComputeDistanceForAllAffiliatesAsync(IEnumerable<Affiliate> affiliateList, CancellationToken cancellationToken);
        Task<TerritoryBoundingBox> GetCountryMainBoundingBoxAsync(CancellationToken cancellationToken);
        Task<Location> GetUserLocationAsync(CancellationToken cancellationToken, bool forceUpdate = default(bool));
        Location GetLocationInState();
        Metric GetMetric();
        Location GetSavedLocationInState();
        void SaveLocationInState(Location location);
        void ClearSavedMapInformation();
    }
}
