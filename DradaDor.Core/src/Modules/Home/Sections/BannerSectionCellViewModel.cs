/*
 * Builds the home-page section that shows a row of promotional banners. SetDataAsync filters the
 * section's banners through the layout service against the product references in the mapping,
 * creates at most five item view models whose data load in parallel, and wires each item's main
 * interaction to OpenBannerAsyncCommand. Opening a banner and the see-all link both record a click
 * and navigate from the origin page, passing on the product-reference mapping. See-all also passes
 * the section reference, title and category kept from SetDataAsync. Cleanup empties and drops the
 * item list.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Home.Banners;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Layout;
using DradaDor.Localization;
using DradaDor.Models.Engagement;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Banners;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Home.Sections
{
    public class BannerSectionCellViewModel : CellViewModelBase<BannerSection>
    {
        /// <summary>
        /// Cap on the number of item view models built: with 8 valid banners only the first 5 are
        /// shown.
        /// </summary>
        private const int VisibleItems = 5;
        private readonly INavigationService _navigationService;
        private readonly ILayoutService _layoutService;
        private readonly IEventTracker _eventTracker;
        private readonly RegionInfo _currentRegion;
        private readonly string _origin;
        /// <summary>
        /// Keys are the product references used to filter banners; the mapping is also used to
        /// derive each banner's card type.
        /// </summary>
        private readonly Dictionary<string, CardTypes> _productRefMapping;
        private string _bannerRef;
        public override Enum CellType => HomeCellType.BannerSection;

        public string SeeAllLabel => Strings.Home_Cell_See_All_Text;

        public List<PromotionalBannerItemCellViewModel> Items { get; private set; }

        public IAsyncCommand<CellViewModelBase> OpenBannerAsyncCommand { get; }

        public IAsyncCommand SeeAllBannerAsyncCommand { get; }

        public BannerSectionCellViewModel(INavigationService navigationService,
                                          ILayoutService layoutService,
                                          string origin,
                                          Dictionary<string, CardTypes> productRefMapping,
                                          IEventTracker eventTracker,
                                          RegionInfo currentRegion)
        {
            _navigationService = navigationService;
            _layoutService = layoutService;
            _origin = origin;
            _productRefMapping = productRefMapping;
            _eventTracker = eventTracker;
            _currentRegion = currentRegion;

            OpenBannerAsyncCommand = Command<CellViewModelBase>.Async(ExecuteOpenBannerCommandAsync);
            SeeAllBannerAsyncCommand = Command.Async(SeeAllBannerCommandExecuteAsync);
        }

        public string Title { get; private set; }

        public BannerSectionCategory Category { get; private set; }

        public bool HasMoreThanOneBanner { get; private set; }

        public override async Task SetDataAsync(BannerSection data, CancellationToken cancellationToken)
        {
            await base.SetDataAsync(data, cancellationToken);

            // The list is replaced before the null checks, so a null section or a null item list
            // leaves an empty list instead of the previous items.
            Items = new List<PromotionalBannerItemCellViewModel>();

            if (data is null)
            {
                return;
            }

            Title = data.Label;
            Category = data.Category;
            _bannerRef = data.Reference;

            if (data.Items is null)
            {
                return;
            }
            // Only banners the layout service accepts for the known product references are counted
            // and displayed.
            IReadOnlyList<BannerItem> validItems = _layoutService.GetValidBanners(data.Items, new List<string>(_productRefMapping.Keys));

            // Counts every valid banner, not just the displayed ones: 1 valid banner gives false,
            // and 7 give true even though only 5 are shown.
            HasMoreThanOneBanner = validItems.Count > 1;

            int itemToDisplay = validItems.Count > VisibleItems
                ? VisibleItems
                : validItems.Count;

            await FillItemsAsync(validItems, itemToDisplay, cancellationToken);

            // Reached only when both the section and its item list are non-null.
            IsEnabled = true;
        }

        private async Task FillItemsAsync(IReadOnlyList<BannerItem> items, int itemToDisplay, CancellationToken cancellationToken)
        {
            if (items is null)
            {
                return;
            }

            // A missing region is treated as metric.
            bool displayMetricFormat = _currentRegion is null || _currentRegion.IsMetric;

            var tasks = new List<Task>();

            for (int index = 0; index < itemToDisplay; index++)
            {
                PromotionalBannerItemCellViewModel itemViewModel = new PromotionalBannerItemCellViewModel();
                BannerItem itemData = items[index];

                CardTypes cardType = PromotionalBannerHelper.GetCarTypeFromAssociateProductRefs(itemData, _productRefMapping);

                // Each item's load starts without being awaited, so all items load together; the
                // view model is added to Items right away, in banner order, before its data has
                // finished loading.
                tasks.Add(itemViewModel.SetDataAsync(new PromotionalBannerItemCellViewModelData(itemData, cardType, displayMetricFormat), cancellationToken));
                itemViewModel.EnableMainInteraction(OpenBannerAsyncCommand, base.ErrorHandler);

                Items.Add(itemViewModel);
            }

            // Completes once every item has loaded; a failure in any item surfaces here and then
            // from SetDataAsync.
            await Task.WhenAll(tasks);
        }

        private Task ExecuteOpenBannerCommandAsync(CellViewModelBase cellViewModel)
        {
            // Only promotional banner items that carry their banner data navigate; any other cell
            // is ignored.
            if (cellViewModel is PromotionalBannerItemCellViewModel castedViewModel
                && castedViewModel.Data is PromotionalBannerItemCellViewModelData viewModelData)
            {
                _eventTracker?.Click("PromotionalBannerClicked", _origin, "PromotionalBannerDetail", new List<KeyValuePair<string, string>>() {
                    new("BannerRef", castedViewModel.Reference) });

                PromotionnalBannerParameter parameter = new PromotionnalBannerParameter(viewModelData.BannerItem, _productRefMapping);

                return _navigationService.NavigateToAsync(_origin, "PromotionalBannerDetailPage", parameter);
            }

            return Task.CompletedTask;
        }

        private Task SeeAllBannerCommandExecuteAsync()
        {
            // Does nothing until data has been set; the banner reference, title and category come
            // from the last SetDataAsync call.
            if (!(Data is BannerSection castedData))
            {
                return Task.CompletedTask;
            }

            _eventTracker?.Click("SeeAllPromotionsClicked", _origin, "PromotionalBannerList", new List<KeyValuePair<string, string>>() {
                new("BannerRef", _bannerRef) });

            PromotionnalBannerListParameter parameter = new PromotionnalBannerListParameter(_productRefMapping, _bannerRef, Title, Category);

            return _navigationService.NavigateToAsync(_origin, "PromotionalBannersListPage", parameter);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            if (Items != null)
            {
                Items.Clear();
                Items = null;
            }
        }
    }
}
