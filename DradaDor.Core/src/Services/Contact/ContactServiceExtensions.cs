using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Services.Contact
{
    /// <summary>
    /// The name the contact reasons list reads them with: an alias of GetContactReasonsAsync.
    /// </summary>
    public static class ContactServiceExtensions
    {
        public static Task<IReadOnlyList<ContactReason>> GetContactReasons(this IContactService contactService, CancellationToken cancellationToken)
            => contactService.GetContactReasonsAsync(cancellationToken);
    }
}
