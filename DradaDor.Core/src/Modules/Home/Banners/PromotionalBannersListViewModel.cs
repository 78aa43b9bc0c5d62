/*
 * Shows a paged list of promotional banners from one banner section, filtered to the products the
 * caller passes in. Start reads a PromotionnalBannerListParameter holding the section reference,
 * title, category and a map from product reference to card type, then loads page zero from
 * IBannerService. Each loaded page appends cells for the banners that share at least one product
 * reference with the map's keys. The get-more command loads the next page and advances the index
 * only on success. Refresh clears the list and reloads page zero, and tapping a cell logs a click,
 * then navigates to the detail page with the banner and the same map.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.CellViewModels;
using CellViewModelBase = DradaDor.Base.ViewModels.CellViewModels.CellViewModelBase;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Engagement;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using DradaDor.Models.Engagement;
using DradaDor.Models.Enums.Banners;

namespace DradaDor.Core.Modules.Home.Banners
{
    public class PromotionalBannersListViewModel : ListViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IBannerService _bannersService;
        private readonly ILocalize _localize;

        /// <summary>
        /// Key into the page returned by the banner service; it selects the one section this list
        /// shows.
        /// </summary>
        private string _bannerRef;
        /// <summary>
        /// Index of the last page loaded successfully; the get-more command requests the one after
        /// it.
        /// </summary>
        private int _currentPageIndex;
        private List<string> _productRefs;
        /// <summary>
        /// Maps product references to card types; its keys decide which banners are shown and what
        /// card type each cell gets.
        /// </summary>
        private Dictionary<string, CardTypes> _productCardMapping;

        private ObservableCollection<PromotionalBannerItemCellViewModel> _bannerItems;

        private readonly IAsyncCommand _getMoreAsyncCommand;

        public string Title { get; private set; }
        private BannerSectionCategory Category { set; get; }

        public IAsyncCommand<CellViewModelBase> OpenBannerAsyncCommand { get; }

        public PromotionalBannersListViewModel(ITaskManagerFactory taskManagerFactory,
                                               ICacheUpdateService cacheUpdateService,
                                               INavigationService navigationService,
                                               IEventTracker eventTracker,
                                               IBannerService bannersService,
                                               ILocalize localize,
                                               IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _bannersService = bannersService;
            _localize = localize;

            _getMoreAsyncCommand = Command.Async(ExecuteGetMoreAsync);
            OpenBannerAsyncCommand = Command<CellViewModelBase>.Async(ExecuteOpenBannerAsync);
        }

        public ObservableCollection<PromotionalBannerItemCellViewModel> BannerItems { get => _bannerItems; }
        /// <summary>
        /// Null until StartAsync creates the collection, so the count is null before the first
        /// load.
        /// </summary>
        protected override int? CellsCount => _bannerItems?.Count;

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display("PromotionalBannerList", null);
            // A fresh collection is created on every start, so cells from an earlier visit are not
            // kept.
            _bannerItems = new ObservableCollection<PromotionalBannerItemCellViewModel>();
            // Parameters must be read before fetching, because the request uses _productRefs and
            // _bannerRef.
            await ReadParametersAsync();
            await GetBannerItemsAsync(_currentPageIndex, cancellationToken);
        }

        private async Task<bool> GetBannerItemsAsync(int pageIndex, CancellationToken cancellationToken)
        {
            if (_bannersService == null)
            {
                return false;
            }

            var banners = await _bannersService.GetBannersAsync(_productRefs, cancellationToken, pageIndex);

            // A null result gives no section; the method then returns false without touching the
            // list.
            var categoryBanners = banners != null ? banners[_bannerRef] : null;

            if (categoryBanners == null || categoryBanners.Items == null)
            {
                return false;
            }

            var regionInfo = _localize.GetCurrentRegion();
            // An unknown region falls back to metric, matching the cell data's default.
            var distanceIsMetric = regionInfo == null || regionInfo.IsMetric;

            var addTasks = new List<Task>();

            for (int i = 0; i < categoryBanners.Items?.Count; i++)
            {
                // A null map yields no key list, IsForSelectedProductRefs then returns false, and
                // no banner is added.
                if (IsForSelectedProductRefs(categoryBanners.Items[i].AssociatedProductReferences, _productCardMapping == null ? null : new List<string>(_productCardMapping.Keys)))
                {
                    var bannerItem = categoryBanners.Items[i];
                    var cellViewModel = new PromotionalBannerItemCellViewModel();
                    // The card type is resolved here from the same map, so each cell receives it
                    // ready to display.
                    var cardType = PromotionalBannerHelper.GetCarTypeFromAssociateProductRefs(bannerItem, _productCardMapping);
                    cellViewModel.EnableMainInteraction(OpenBannerAsyncCommand, ErrorHandler);
                    // Each SetDataAsync is started and its cell is added at once, so the list
                    // order matches the service order while the data tasks finish together below.
                    addTasks.Add(cellViewModel.SetDataAsync(new PromotionalBannerItemCellViewModelData(bannerItem, cardType, distanceIsMetric), cancellationToken));
                    _bannerItems.Add(cellViewModel);
                }
            }

            // One change notification goes out only after every cell has its data.
            await Task.WhenAll(addTasks);
            RaisePropertyChanged(nameof(BannerItems));

            // True even when no banner matched, so get-more still advances past a page that added
            // nothing.
            return true;
        }

        /// <summary>
        /// True when any banner reference equals any selected reference, compared with
        /// case-sensitive ordinal string equality. Example: ["A","B"] against ["B"] gives true;
        /// ["a"] against ["A"] gives false; a null array on either side gives false.
        /// </summary>
        private static bool IsForSelectedProductRefs(string[] bannerItemAssociatedProductReferences, List<string> productRefs)
        {
            if (bannerItemAssociatedProductReferences == null || productRefs == null)
            {
                return false;
            }

            foreach (var bannerItemAssociatedProductReference in bannerItemAssociatedProductReferences)
            {
                foreach (var productRef in productRefs)
                {
                    if (bannerItemAssociatedProductReference.Equals(productRef))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private async Task ReadParametersAsync()
        {
            if (ParameterReader == null)
            {
                return;
            }

            var parameter = await ParameterReader.ReadAsync<PromotionnalBannerListParameter>();
            if (parameter != null)
            {
                _productCardMapping = parameter.ProductCardMapping;
                _bannerRef = parameter.BannerReference;
                // _productRefs is always rebuilt from the map's keys, and becomes an empty list
                // when the map is null. A null parameter leaves every field as it was.
                _productRefs = parameter.ProductCardMapping == null ? new List<string>() : new List<string>(parameter.ProductCardMapping.Keys);
                Title = parameter.Title;
                Category = parameter.Category;
            }
        }

        private Task ExecuteOpenBannerAsync(CellViewModelBase cellViewmodel)
        {
            // Anything other than a banner cell, or a banner cell whose data is of another type,
            // is ignored.
            var dataCell = (cellViewmodel as PromotionalBannerItemCellViewModel)?.Data as PromotionalBannerItemCellViewModelData;
            if (dataCell == null)
            {
                return Task.CompletedTask;
            }

            _eventTracker?.Click("PromotionalBannerClicked", "PromotionalBannerList", "PromotionalBannerDetail",
                new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("BannerRef", (cellViewmodel as PromotionalBannerItemCellViewModel)?.Reference) });
            // The detail page gets the same map, so it can resolve the card type from the banner's
            // first product reference.
            var parameter = new PromotionnalBannerParameter(dataCell.BannerItem, _productCardMapping);
            return _navigationService.NavigateToAsync("PromotionalBannersListPage", "PromotionalBannerDetailPage", parameter);
        }

        private async Task ExecuteGetMoreAsync()
        {
            // Example: after page 2 this requests page 3 and sets the index to 3 only on success;
            // a failure leaves 2, so the next attempt asks for page 3 again.
            var success = await TaskManager.ExecuteWithCancellationToken(ct => GetBannerItemsAsync(_currentPageIndex + 1, ct), false);
            if (success)
            {
                _currentPageIndex++;
            }
        }

        protected override async Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            // Refresh resets the page, re-reads the parameters and clears the cells before
            // loading, so the view first sees an empty list and then page zero.
            _currentPageIndex = 0;
            await ReadParametersAsync();
            _bannerItems?.Clear();
            RaisePropertyChanged(nameof(BannerItems));
            await GetBannerItemsAsync(_currentPageIndex, cancellationToken);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _currentPageIndex = 0;
            // The map is emptied before the reference is dropped, together with the page index,
            // cells, section and product list.
            _productCardMapping?.Clear();
            _productCardMapping = null;
            _bannerItems?.Clear();
            _bannerItems = null;
            _bannerRef = null;
            _currentPageIndex = 0;
            _productRefs?.Clear();
            _productRefs = null;
            Title = string.Empty;
            Category = BannerSectionCategory.None;
        }
    }
}
