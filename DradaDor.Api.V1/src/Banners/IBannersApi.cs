/*
 * Contract for loading banner sections for given product references and a location, paged by page
 * index and page size.
 */
using DradaDor.Models;
using DradaDor.Models.Engagement;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.V1.Banners
{
    public interface IBannersApi
    {
        Task<List<BannerSection>> GetBannersAsync(List<string> productRef, Location location, int pageIndex, int pageSize, CancellationToken cancellationToken);
    }
}
