using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.ViewServices;
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    /// <summary>
    /// Preview of the selected affiliate: name, category and distance labels, and one cell per
    /// detail block (action buttons, address, accepted cards). Closing raises Closed.
    /// </summary>
    public class AffiliatePreviewComponentViewModel
        : ListComponentViewModelBase<Affiliate, CellViewModelBase>,
            IAffiliatePreviewComponentViewModel
    {
        private readonly IEventTracker _eventTracker;
        private readonly IAffiliateDialogService _affiliateDialogService;
        private readonly IPhoneDialer _phoneDialer;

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
            ITaskManagerFactory taskManagerFactory,
            IScaManager scaManager)
            : base(taskManagerFactory, scaManager)
        {
            ErrorHandler = errorHandler;
            _eventTracker = eventTracker;
            _affiliateDialogService = affiliateDialogService;
            _phoneDialer = phoneDialer;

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
