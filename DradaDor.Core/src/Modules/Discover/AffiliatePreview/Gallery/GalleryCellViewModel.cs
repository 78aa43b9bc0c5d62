using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview.Gallery
{
    /// <summary>
    /// The affiliate's gallery row: one image cell per gallery item that is an image with a link.
    /// </summary>
    public class GalleryCellViewModel : CellViewModelBase<IReadOnlyList<GalleryItem>>
    {
        private readonly List<ImageCellViewModel> _cellViewModels = new List<ImageCellViewModel>();

        public override Enum CellType => AffiliatePreviewCellType.GalleryCell;

        public IReadOnlyList<CellViewModelBase> CellViewModels => _cellViewModels;

        public override async Task SetDataAsync(IReadOnlyList<GalleryItem> data, CancellationToken cancellationToken)
        {
            CleanupCellViewModels();

            foreach (var galleryItem in data ?? Array.Empty<GalleryItem>())
            {
                // Videos and unknown items have no image to load.
                if (galleryItem?.Type != GalleryItemType.Image || string.IsNullOrWhiteSpace(galleryItem.Url))
                {
                    continue;
                }

                var imageCellViewModel = new ImageCellViewModel();
                await imageCellViewModel.SetDataAsync(galleryItem.Url, cancellationToken);
                _cellViewModels.Add(imageCellViewModel);
            }

            await base.SetDataAsync(data, cancellationToken);
        }

        private void CleanupCellViewModels()
        {
            foreach (var cellViewModel in _cellViewModels)
            {
                cellViewModel.Cleanup();
            }

            _cellViewModels.Clear();
        }

        public override void Cleanup()
        {
            CleanupCellViewModels();

            base.Cleanup();
        }
    }
}
