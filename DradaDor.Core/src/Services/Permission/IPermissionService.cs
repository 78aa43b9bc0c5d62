/*
 * Declares authorization handling per AuthorizationCode: an asynchronous status query, a request
 * that returns nothing, an AuthorizationChanged event carrying the AuthorizationType, and CleanUp.
 */
using DradaDor.Models.Enums.Authorization;
using DradaDor.Models.Permission;
using System;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Permission
{
    public interface IPermissionService
    {
        /// <summary>
        /// Raised when Authorization has changed.
        /// </summary>
        event EventHandler<AuthorizationType> AuthorizationChanged;

        Task<AuthorizationStatus> GetAuthorizationStatusAsync(AuthorizationCode authorizationCode);

        void RequestAuthorization(AuthorizationCode authorizationCode);

        void CleanUp();
    }
}
