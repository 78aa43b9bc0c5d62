using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Models.Enums;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    /// <summary>
    /// One service the affiliate offers: its type picks the icon and its label is the text.
    /// </summary>
    public class ServiceInformationCellViewModel : CellViewModelBase<ServiceType>
    {
        public override Enum CellType => AffiliatePreviewCellType.ServiceInformationCell;

        public ServiceType ServiceType { get; private set; }

        public override Task SetDataAsync(ServiceType data, CancellationToken cancellationToken)
        {
            ServiceType = data;
            Text = data.ToFriendlyString();

            return base.SetDataAsync(data, cancellationToken);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            ServiceType = ServiceType.Unknown;
        }
    }
}
