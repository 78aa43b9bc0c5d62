/*
 * Contract for loading communication items for given product references, paged by page index and
 * page size.
 */
using DradaDor.Models.Banners;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.V1.Communications
{
    public interface ICommunicationsApi
    {
        Task<List<CommunicationItem>> GetCommunicationsAsync(List<string> productRef, int pageIndex, int pageSize, CancellationToken cancellationToken);
    }
}
