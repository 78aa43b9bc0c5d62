/*
 * Extends the permission service with three geolocation calls: reading the user's coordinate,
 * requesting authorization, and reading the authorization status.
 */
using System.Threading.Tasks;
using DradaDor.Core.Services.Permission;
using DradaDor.Models;
using DradaDor.Models.Enums.Authorization;

namespace DradaDor.Core.Services.Affiliates
{
    public interface IGeolocationService : IPermissionService
    {
        Task<Location> GetUserCoordinateAsync();

        void RequestAuthorization();

        Task<AuthorizationStatus> GetAuthorizationStatusAsync();
    }
}
