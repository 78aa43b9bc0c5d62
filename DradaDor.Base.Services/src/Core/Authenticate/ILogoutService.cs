/*
 * Logout contract with a plain overload, one taking a withRevocation flag, and a separate call for
 * an expired connection.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Services.Core.Authenticate
{
    public interface ILogoutService
    {
        Task LogoutAsync(CancellationToken cancellationToken);

        Task LogoutAsync(Boolean withRevocation, CancellationToken cancellationToken);

        Task ConnectionExpiredAsync(CancellationToken cancellationToken);

    }
}
