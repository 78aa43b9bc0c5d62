/*
 * A component that shows one affiliate set through SetDataAsync and raises Closed when it closes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    public interface IAffiliatePreviewComponentViewModel : IComponentViewModel
    {
        event EventHandler Closed;

        Task SetDataAsync(Affiliate data, CancellationToken cancellationToken);
    }
}
