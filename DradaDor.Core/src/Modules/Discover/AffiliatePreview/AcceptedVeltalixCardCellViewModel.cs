/*
 * Shows a fixed localized block title as its text and keeps the incoming string separately as
 * Message; a null string resets the cell instead of storing it.
 */
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Localization;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    public class AcceptedVeltalixCardCellViewModel : CellViewModelBase<string>
    {
        public override Enum CellType => AffiliatePreviewCellType.AcceptedVeltalixCardCell;

        public string Message { get; private set; }

        public AcceptedVeltalixCardCellViewModel()
        {
            Text = Strings.Affiliates_Detail_Veltalix_Products_Block_Title;
        }

        public override Task SetDataAsync(string data, CancellationToken cancellationToken)
        {
            // A null string skips the base data update and goes through Cleanup, so Message ends
            // as an empty string rather than null.
            if (data is null)
            {
                Cleanup();
                return Task.CompletedTask;
            }

            Message = data;

            return base.SetDataAsync(data, cancellationToken);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            Message = string.Empty;
        }
    }
}
