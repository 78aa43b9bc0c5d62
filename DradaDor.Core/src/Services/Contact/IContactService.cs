/*
 * Returns the read-only list of contact reasons asynchronously; the only argument is a
 * cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Services.Contact
{
    public interface IContactService
    {
        Task<IReadOnlyList<ContactReason>> GetContactReasonsAsync(CancellationToken cancellationToken);
    }
}
