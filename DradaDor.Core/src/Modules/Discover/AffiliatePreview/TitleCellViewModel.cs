using DradaDor.Base.ViewModels.CellViewModels;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    /// <summary>
    /// Section title row; the title is the cell's data.
    /// </summary>
    public class TitleCellViewModel : CellViewModelBase<string>
    {
        public override Enum CellType => AffiliatePreviewCellType.TitleCell;

        public override Task SetDataAsync(string data, CancellationToken cancellationToken)
        {
            Text = data ?? string.Empty;

            return base.SetDataAsync(data, cancellationToken);
        }
    }
}
