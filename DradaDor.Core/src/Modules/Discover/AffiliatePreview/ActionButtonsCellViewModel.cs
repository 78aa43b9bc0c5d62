/*
 * Shows the action buttons for one affiliate: directions, call and place an order. SetDataAsync
 * derives a Has flag for each action from the affiliate's address, phone number and delivery
 * platforms. Each command re-checks the fields it needs when it runs. It returns quietly if one is
 * missing. Otherwise it logs a click event, then opens the GPS pop-in, the phone dialer or the
 * delivery-platforms popup. Cleanup releases the injected services and clears the flags.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.ViewServices;
using DradaDor.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    public class ActionButtonsCellViewModel : CellViewModelBase<Affiliate>
    {
        private IEventTracker _eventTracker;
        private IAffiliateDialogService _affiliateDialogService;
        private IPhoneDialer _phoneDialer;

        public override Enum CellType => AffiliatePreviewCellType.ActionButtonsCell;

        public bool HasDirection { get; private set; }

        public bool HasPhoneNumber { get; private set; }
        
        public bool HasDeliveryPlatforms { get; private set; }

        public IAsyncCommand DirectionAsyncCommand { get; private set; }

        public IAsyncCommand CallAsyncCommand { get; private set; }
        
        public IAsyncCommand PlaceAnOrderAsyncCommand { get; private set; }

        /// <summary>
        /// Commands read the affiliate through this property when they execute, so they act on
        /// whatever data was last stored by the base class.
        /// </summary>
        public Affiliate AffiliateData => GetDataOrValue(null);

        public ActionButtonsCellViewModel(IEventTracker eventTracker, IAffiliateDialogService affiliateDialogService, IPhoneDialer phoneDialer, IErrorHandler errorHandler)
        {
            _eventTracker = eventTracker;
            _affiliateDialogService = affiliateDialogService;
            _phoneDialer = phoneDialer;
            ErrorHandler = errorHandler;

            // Commands are built once here and share the handler also stored in ErrorHandler;
            // SetDataAsync does not recreate them.
            DirectionAsyncCommand = Command.Async(ExecuteDirectionAsyncCommandAsync, errorHandler: errorHandler);
            CallAsyncCommand = Command.Async(ExecuteCallAsyncCommandAsync, errorHandler: errorHandler);
            PlaceAnOrderAsyncCommand = Command.Async(ExecutePlaceAnOrderAsyncCommand, errorHandler: errorHandler);
        }

        public override Task SetDataAsync(Affiliate data, CancellationToken cancellationToken)
        {
            // A null affiliate returns early, leaving the previous flags and stored data as they
            // were.
            if (data is null)
            {
                return Task.CompletedTask;
            }

            // The first two flags are plain null checks, so an empty address or phone string still
            // counts as present. Delivery platforms need at least one entry: a list with Count 0
            // gives false.
            HasDirection = data.Address != null;
            HasPhoneNumber = data.PhoneNumber != null;
            HasDeliveryPlatforms = data.DeliveryPlatforms is not null && data.DeliveryPlatforms.Count > 0;

            return base.SetDataAsync(data, cancellationToken);
        }

        private Task ExecuteDirectionAsyncCommandAsync()
        {
            // Both name and address are required because the GPS pop-in takes both; without
            // either, nothing is tracked or shown.
            if (AffiliateData?.Address is null || AffiliateData?.Name is null)
            {
                return Task.CompletedTask;
            }

            // The click is logged only once the guard has passed, just before the pop-in opens.
            _eventTracker.Click("DirectionFromAffiliatePreview", "Discover", "NativeDirectionApp");

            _affiliateDialogService.ShowGpsPopIn(AffiliateData.Name, AffiliateData.Address);

            return Task.CompletedTask;
        }

        private Task ExecuteCallAsyncCommandAsync()
        {
            // The dialer is given both the phone number and the affiliate reference, so both must
            // be present.
            if (AffiliateData?.PhoneNumber is null || AffiliateData.Reference is null)
            {
                return Task.CompletedTask;
            }

            _eventTracker.Click("CallFromAffiliatePreview", "Discover", "NativeCallApp");
            
            _phoneDialer.Open(AffiliateData.PhoneNumber, AffiliateData.Reference);
            
            return Task.CompletedTask;
        }

        private Task ExecutePlaceAnOrderAsyncCommand()
        {
            // Same rule as HasDeliveryPlatforms: a null or empty list means no tracked click and
            // no popup.
            if (AffiliateData?.DeliveryPlatforms is null || AffiliateData?.DeliveryPlatforms.Count == 0)
            {
                return Task.CompletedTask;
            }

            _eventTracker.Click("PlaceAnOrderFromAffiliatePreview", "Discover", "DiscoverAffiliatesPreviewPlaceAnOrder");

            _affiliateDialogService.ShowDeliveryPlatformsPopup(AffiliateData.DeliveryPlatforms);
            
            return Task.CompletedTask;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Releases the service references and resets the flags and the direction and call
            // commands.
            _eventTracker = null;
            _affiliateDialogService = null;
            _phoneDialer = null;

            HasDirection = false;
            HasPhoneNumber = false;
            HasDeliveryPlatforms = false;
            DirectionAsyncCommand = null;
            CallAsyncCommand = null;
        }
    }
}
