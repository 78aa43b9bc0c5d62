/*
 * Declares fetching the Legals model, taking only a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models;

namespace DradaDor.Api.Base.Benefits
{
    public interface ILegalsApi
    {
        Task<Legals> GetLegalsAsync(CancellationToken cancellationToken);
    }
}
