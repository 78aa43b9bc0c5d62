/*
 * Asynchronously supplies a default timeout as a TimeSpan; the call can be cancelled through its
 * token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Utilities
{
    public interface ITimeoutProvider
    {
        Task<TimeSpan> GetDefaultTimeoutAsync(CancellationToken cancellationToken);
    }
}
