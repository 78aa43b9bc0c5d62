/*
 * Fetches the legal information as a Legals model, asynchronously and cancellably.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services
{
    public interface IConfigurationService
    {
        Task<Legals> GetLegalsAsync(CancellationToken cancellationToken);
    }
}
