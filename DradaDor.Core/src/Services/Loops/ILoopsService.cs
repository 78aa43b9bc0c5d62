/*
 * Declares asynchronous loop lookups: every loop as a read-only list, or the loop tied to one
 * product reference.
 */
using DradaDor.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Loops
{
    public interface ILoopsService
    {
        Task<IReadOnlyList<Loop>> GetLoopsAsync(CancellationToken cancellationToken);
        Task<Loop> GetLoopFromProductAsync(string productReference, CancellationToken cancellationToken);
    }
}
