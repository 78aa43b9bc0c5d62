namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    /// <summary>
    /// The names of the affiliate preview's properties whose changes its view listens to.
    /// </summary>
    public static class AffiliatePreviewComponentViewModelEvents
    {
        public const string NameLabel = nameof(AffiliatePreviewComponentViewModel.NameLabel);

        public const string CategoryLabel = nameof(AffiliatePreviewComponentViewModel.CategoryLabel);

        public const string DistanceLabel = nameof(AffiliatePreviewComponentViewModel.DistanceLabel);

        public const string CellViewModels = nameof(AffiliatePreviewComponentViewModel.CellViewModels);
    }
}
