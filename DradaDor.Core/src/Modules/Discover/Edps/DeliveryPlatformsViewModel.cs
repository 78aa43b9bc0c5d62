/*
 * List view model that turns a supplied set of delivery platforms into tappable cells. StartAsync
 * does nothing, so cells exist only after InitializeViewModel has been called. Tapping a cell
 * records a click carrying the platform URL, then opens that URL externally through the base
 * class's task manager. Cleanup cleans every cell and then drops the list.
 */
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Essentials;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models.Monitoring;

namespace DradaDor.Core.Modules.Discover.Edps
{
    public partial class DeliveryPlatformsViewModel : ListViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly IBrowserService _browserService;

        private IReadOnlyList<DeliveryPlatformCellViewModel> _deliveryPlatformCellViewModels;
        /// <summary>
        /// Reports 0 when no cells have been built yet or after Cleanup has cleared them.
        /// </summary>
        protected override int? CellsCount => DeliveryPlatformCellViewModels?.Count ?? 0;
        public IReadOnlyList<DeliveryPlatformCellViewModel> DeliveryPlatformCellViewModels
        {
            get => _deliveryPlatformCellViewModels;
            private set => Set(ref _deliveryPlatformCellViewModels, value);
        }

        public DeliveryPlatformsViewModel(ITaskManagerFactory taskManagerFactory,
                                          ICacheUpdateService cacheUpdateService,
                                          IEventTracker eventTracker,
                                          IBrowserService browserService,
                                          IScaManager scaManager)
        : base (taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _browserService = browserService;
        }

        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        public void InitializeViewModel(IReadOnlyList<DeliveryPlatform> deliveryPlatforms)
        {
            // A null input stays null, which leaves the cell list null and CellsCount at 0.
            // Otherwise the input is copied into a new list before the cells are built.
            InitializeDeliveryPlatformCells(deliveryPlatforms is null ? null : new List<DeliveryPlatform>(deliveryPlatforms));
        }

        private void InitializeDeliveryPlatformCells(List<DeliveryPlatform> deliveryPlatforms)
        {
            // One cell per platform. Each cell gets OpenLinkAsync as its tap function, no
            // can-execute function, and the ErrorHandler inherited from the base class. ToArray
            // fixes the result as a snapshot.
            DeliveryPlatformCellViewModels = deliveryPlatforms?
                .Select(deliveryPlatform => new DeliveryPlatformCellViewModel(deliveryPlatform.Name,
                                                                              deliveryPlatform.UrlLogo,
                                                                              deliveryPlatform.Url,
                                                                              OpenLinkAsync,
                                                                              null,
                                                                              ErrorHandler))
                .ToArray();
        }

        private Task OpenLinkAsync(ICellViewModel cellViewModel)
        {
            // The cast works because every cell built here is a DeliveryPlatformCellViewModel,
            // whose base data is the platform's Url.
            var link = ((InteractiveCellViewModel<string>)cellViewModel).Data;

            _eventTracker?.Click(EventNames.DeliveryPlatformUrlClick, EventPage.DeliveryPlatformPopup, EventPage.Uri, new List<KeyValuePair<string, string>>
            {
                new (EventDataName.Uri, link),
            });

            // The browser call gets a cancellation token through the base class's TaskManager, and
            // its task is returned to the cell's interaction.
            return TaskManager.ExecuteWithCancellationToken(
                ct => _browserService.OpenExternallyAsync(link, ct));
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Each cell is cleaned before the list is set to null, and the null check makes a
            // second Cleanup call do nothing here.
            if (DeliveryPlatformCellViewModels != null)
            {
                foreach (var deliveryPlatformCellViewModel in DeliveryPlatformCellViewModels)
                {
                    deliveryPlatformCellViewModel.Cleanup();
                }

                DeliveryPlatformCellViewModels = null;
            }
        }
    }
}
