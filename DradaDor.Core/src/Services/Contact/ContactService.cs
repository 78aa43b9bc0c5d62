/*
 * Fetches the contact reasons from the contact API and passes them through unchanged.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Models;

namespace DradaDor.Core.Services.Contact
{
    public class ContactService : IContactService
    {
        private readonly IContactApi _contactApi;

        public ContactService(IContactApi contactApi)
        {
            _contactApi = contactApi;
        }

        public async Task<IReadOnlyList<ContactReason>> GetContactReasonsAsync(CancellationToken cancellationToken)
        {
            var contactReasons = await _contactApi.GetContactReasonsAsync(cancellationToken).ConfigureAwait(false);

            // Checked after the call returns, so a cancellation requested during the fetch
            // surfaces as OperationCanceledException instead of returning the fetched list.
            cancellationToken.ThrowIfCancellationRequested();

            return contactReasons;
        }
    }
}
