/*
 * Declares one async, cancellable call that returns one page of engagement layout sections for a
 * list of product references.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Layout;

namespace DradaDor.Api.V1.Layouts
{
    public interface ILayoutApi
    {
        Task<List<LayoutSection>> GetEngagementLayoutAsync(List<string> productRef, int pageIndex, int pageSize, CancellationToken cancellationToken);
    }
}
