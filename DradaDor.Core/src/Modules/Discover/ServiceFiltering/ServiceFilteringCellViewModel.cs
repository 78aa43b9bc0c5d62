/*
 * Cell showing one service filter: its label as the text, and a reference obtained by casting the
 * data to Category.
 */
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.ServiceFiltering
{
    public class ServiceFilteringCellViewModel : CellViewModelBase<OutletServiceData>
    {
        public override Enum CellType => ServiceFilteringCellType.ServiceFilteringCell;

        public string? Reference { get; private set; }

        public bool ShouldShowCloseButton { get; set; }

        public override async Task SetDataAsync(OutletServiceData data, CancellationToken cancellationToken)
        {
            // Null data returns before the base stores anything, so the cell keeps any earlier
            // data, text and reference.
            if (data == null)
            {
                return;
            }

            await base.SetDataAsync(data, cancellationToken);

            Text = data.Label;
            Reference = ((Category)data).Reference;
        }
    }
}
