/*
 * A component listing an affiliates group, told which EmptyCellType its empty row uses; it raises
 * AffiliateSelected with the chosen affiliate, and ClearCellViewModels empties its cells.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.Affiliates
{
    public interface IAffiliatesComponentViewModel : IComponentViewModel
    {
        event EventHandler<Affiliate> AffiliateSelected;

        Task SetDataAsync(AffiliatesGroup data, EmptyCellType emptyCellType, CancellationToken cancellationToken);

        void ClearCellViewModels();
    }
}
