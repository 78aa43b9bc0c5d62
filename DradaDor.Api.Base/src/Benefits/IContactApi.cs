/*
 * Declares fetching the available contact reasons as a read-only list.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models;

namespace DradaDor.Api.Base.Benefits
{
    public interface IContactApi
    {
        Task<IReadOnlyList<ContactReason>> GetContactReasonsAsync(CancellationToken cancellationToken);
    }
}
