using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Discover.AffiliatePreview.Gallery;
using DradaDor.Core.ViewServices;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    /// <summary>
    /// Preview of the selected affiliate: name, category and distance labels, and one cell per
    /// detail block (action buttons, address, food program, gallery, services, accepted cards,
    /// website). Closing raises Closed.
    /// </summary>
    public class AffiliatePreviewComponentViewModel
        : ListComponentViewModelBase<Affiliate, CellViewModelBase>,
            IAffiliatePreviewComponentViewModel
    {
        private readonly IEventTracker _eventTracker;
        private readonly IAffiliateDialogService _affiliateDialogService;
        private readonly IPhoneDialer _phoneDialer;
        private readonly IBrowserService _browserService;

        public readonly IErrorHandler ErrorHandler;

        private string _nameLabel;
        private string _categoryLabel;
        private string _distanceLabel;

        public override Enum ComponentType => DiscoverComponentType.AffiliatePreviewComponent;

        public event EventHandler Closed;

        public IAsyncCommand CloseAsyncCommand { get; }

        public string NameLabel
        {
            get => _nameLabel;
            private set => Set(ref _nameLabel, value);
        }

        /// <summary>
        /// Null when the affiliate has no category, so the label is hidden.
        /// </summary>
        public string CategoryLabel
        {
            get => _categoryLabel;
            private set => Set(ref _categoryLabel, value);
        }

        /// <summary>
        /// Null when the distance is not known, so the label is hidden.
        /// </summary>
        public string DistanceLabel
        {
            get => _distanceLabel;
            private set => Set(ref _distanceLabel, value);
        }

        public AffiliatePreviewComponentViewModel(
            IErrorHandler errorHandler,
            IEventTracker eventTracker,
            IAffiliateDialogService affiliateDialogService,
            IPhoneDialer phoneDialer,
            IBrowserService browserService,
            ITaskManagerFactory taskManagerFactory,
            IScaManager scaManager)
            : base(taskManagerFactory, scaManager)
        {
            ErrorHandler = errorHandler;
            _eventTracker = eventTracker;
            _affiliateDialogService = affiliateDialogService;
            _phoneDialer = phoneDialer;
            _browserService = browserService;

            CloseAsyncCommand = Command.Async(ExecuteCloseAsync, errorHandler: errorHandler);
        }

        public override Task SetDataAsync(Affiliate data, CancellationToken cancellationToken)
        {
            NameLabel = data?.Name ?? string.Empty;
            CategoryLabel = NullIfEmpty(data?.Categories?.GetFormattedCategories());
            DistanceLabel = NullIfEmpty(data?.GetFormattedDistance());

            return base.SetDataAsync(data, cancellationToken);
        }

        protected override async Task<IReadOnlyList<CellViewModelBase>> CreateCellsFromDataAsync(Affiliate data, CancellationToken cancellationToken)
        {
            var cellViewModels = new List<CellViewModelBase>();

            if (data is null)
            {
                return cellViewModels;
            }

            var actionButtonsCellViewModel = new ActionButtonsCellViewModel(_eventTracker, _affiliateDialogService, _phoneDialer, ErrorHandler);
            await actionButtonsCellViewModel.SetDataAsync(data, cancellationToken);
            cellViewModels.Add(actionButtonsCellViewModel);

            if (data.Address != null)
            {
                var addressCellViewModel = new AddressCellViewModel();
                await addressCellViewModel.SetDataAsync(data.Address.GetFormattedAddress(), cancellationToken);
                cellViewModels.Add(addressCellViewModel);
            }

            // The food program has its own block, so it is not listed again among the services.
            if (data.Services?.Contains(ServiceType.FoodProgram) == true)
            {
                cellViewModels.Add(new FoodProgramCellViewModel());
            }

            var galleryCellViewModel = await CreateCellViewModelAsync<GalleryCellViewModel, IReadOnlyList<GalleryItem>>(data.GalleryItems, cancellationToken);
            if (galleryCellViewModel.CellViewModels.Count > 0)
            {
                cellViewModels.Add(galleryCellViewModel);
            }
            else
            {
                galleryCellViewModel.Cleanup();
            }

            var services = new List<ServiceType>();
            foreach (var service in data.Services ?? Array.Empty<ServiceType>())
            {
                if (service != ServiceType.Unknown && service != ServiceType.FoodProgram && !services.Contains(service))
                {
                    services.Add(service);
                }
            }

            if (services.Count > 0)
            {
                cellViewModels.Add(await CreateCellViewModelAsync<TitleCellViewModel, string>(Strings.Affiliates_Detail_Services_Block_Title, cancellationToken));
                foreach (var service in services)
                {
                    cellViewModels.Add(await CreateCellViewModelAsync<ServiceInformationCellViewModel, ServiceType>(service, cancellationToken));
                }
            }

            var acceptedCards = new List<string>();
            foreach (var product in data.Products ?? Array.Empty<Product>())
            {
                if (!string.IsNullOrEmpty(product?.Brand) && !acceptedCards.Contains(product.Brand))
                {
                    acceptedCards.Add(product.Brand);
                }
            }

            if (acceptedCards.Count > 0)
            {
                var acceptedVeltalixCardCellViewModel = new AcceptedVeltalixCardCellViewModel();
                await acceptedVeltalixCardCellViewModel.SetDataAsync(string.Join(", ", acceptedCards), cancellationToken);
                cellViewModels.Add(acceptedVeltalixCardCellViewModel);
            }

            if (!string.IsNullOrWhiteSpace(data.Website))
            {
                var socialLinksCellViewModel = new SocialLinksCellViewModel(_browserService, ErrorHandler);
                await socialLinksCellViewModel.SetDataAsync(data.Website, cancellationToken);
                cellViewModels.Add(socialLinksCellViewModel);
            }

            return cellViewModels;
        }

        private Task ExecuteCloseAsync()
        {
            Closed?.Invoke(this, EventArgs.Empty);

            return Task.CompletedTask;
        }

        private static string NullIfEmpty(string value) => string.IsNullOrEmpty(value) ? null : value;

        public override void Cleanup()
        {
            base.Cleanup();

            _nameLabel = string.Empty;
            _categoryLabel = null;
            _distanceLabel = null;
        }
    }
}
