using DradaDor.Base.ViewModels.CellViewModels;
using System;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview.Gallery
{
    /// <summary>
    /// One gallery image; the data is the image link.
    /// </summary>
    public class ImageCellViewModel : CellViewModelBase<string>
    {
        public override Enum CellType => GalleryCellType.ImageCell;
    }
}
