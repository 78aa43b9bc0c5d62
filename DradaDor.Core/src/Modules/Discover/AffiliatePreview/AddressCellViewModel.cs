/*
 * Cell that displays an address string as its text.
 */
using DradaDor.Base.ViewModels.CellViewModels;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    public class AddressCellViewModel : CellViewModelBase<string>
    {
        public override Enum CellType => AffiliatePreviewCellType.AddressCell;

        public override Task SetDataAsync(string data, CancellationToken cancellationToken)
        {
            // Null becomes an empty text for display, while the base update still receives the
            // original null.
            Text = data ?? string.Empty;

            return base.SetDataAsync(data, cancellationToken);
        }
    }
}
