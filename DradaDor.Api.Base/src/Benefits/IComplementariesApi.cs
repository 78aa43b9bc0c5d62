/*
 * Declares fetching Complementaries for a card reference and a card product reference, in the
 * requested response content type.
 */
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.Base.Benefits
{
    public interface IComplementariesApi
    {
        Task<Complementaries> GetComplementariesAsync(string cardRef, string cardProductRef, ComplementariesContentType responseContentType, CancellationToken cancellationToken);
    }
}
