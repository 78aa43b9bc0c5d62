/*
 * Drives a modal that lists three reasons for permanently blocking a card, and the user picks one.
 * StartAsync reads an optional BlockingReasonParameter carrying the card's product reference and
 * any earlier choice, then builds one cell per reason and preselects the matching one. Tapping a
 * cell logs a click event and dismisses the modal with the new reason. Cancelling logs a different
 * event and dismisses with the earlier reason, so the caller gets a BlockingReasonParameter either
 * way. Cleanup resets both stored values.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class BlockingReasonModalViewModel : SingleSelectionListViewModelBase<BlockingReasonCellViewModel>
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        
        /// <summary>
        /// Reason passed in when the modal opens; it is returned unchanged when the user cancels.
        /// </summary>
        private BlockingReasonType _previouslySelectedBlockingReason;
        /// <summary>
        /// Product reference used both as the tracking key and in the parameter sent back on
        /// dismiss.
        /// </summary>
        private string _productRef;
        
        public override string Title => Strings.Block_Card_Permanently_Reason_Modal_Title;

        public BlockingReasonModalViewModel(ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            IEventTracker eventTracker,
            IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            
            CancelAsyncCommand = Command.Async(ExecuteCancelCommandAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Reset first so a reused instance keeps no earlier choice when no parameter arrives;
            // if the enum's default value is one of the listed reasons, that reason still gets
            // preselected.
            _previouslySelectedBlockingReason = default;
            
            if (ParameterReader != null)
            {
                var blockingReasonParameter = await ParameterReader.ReadAsync<BlockingReasonParameter>();

                if (blockingReasonParameter != null)
                {
                    _previouslySelectedBlockingReason = blockingReasonParameter.BlockingReason;
                    _productRef = blockingReasonParameter.ProductReference;
                }
            }
            
            var reasons = GetBlockingReasons();
            var cellViewModels = new List<BlockingReasonCellViewModel>(reasons.Count);
            
            foreach (var reason in reasons)
            {
                var cellViewModel = new BlockingReasonCellViewModel(reason,
                    ExecuteItemMainInteractionAsync,
                    ErrorHandler);

                // At most one cell matches, since each reason appears once in the list.
                if (_previouslySelectedBlockingReason == reason)
                    cellViewModel.IsSelected = true;
                
                cellViewModels.Add(cellViewModel);
            }

            Items = cellViewModels;
        }
        
        private Task ExecuteCancelCommandAsync()
        {
            _eventTracker.Click(_productRef,
                "BlockCardPermanentlyReasonCloseButtonClicked",
                "BlockingReasonModal",
                "BlockPermanently");

            return _navigationService.DismissModalAsync("BlockingReasonModal",
                "BlockPermanently",
                new BlockingReasonParameter(_productRef, _previouslySelectedBlockingReason));
        }

        /// <summary>
        /// Every cell built in StartAsync is given this callback, so the cast below holds for them;
        /// a null cell is ignored without logging or dismissing.
        /// </summary>
        protected override async Task ExecuteItemMainInteractionAsync(DradaDor.Base.ViewModels.ICellViewModel cellViewModel)
        {
            if (cellViewModel == null)
                return;
            
            // Base selection handling runs first, and only then is the chosen reason tracked and
            // returned.
            await base.ExecuteItemMainInteractionAsync(cellViewModel);
            
            var blockingReason = ((BlockingReasonCellViewModel) cellViewModel).Data;
            
            // The event records the translated reason text, not the enum value.
            _eventTracker.Click(_productRef,
                "BlockCardPermanentlyReasonChosenButtonClicked",
                "BlockingReasonModal",
                "BlockPermanently",
                new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string, string>("blockingReason", blockingReason.Translate())
                });
            
            await _navigationService.DismissModalAsync("BlockingReasonModal",
                "BlockPermanently",
                new BlockingReasonParameter(_productRef, blockingReason));
        }

        /// <summary>
        /// The order of this list is the order in which the cells are displayed.
        /// </summary>
        private IReadOnlyList<BlockingReasonType> GetBlockingReasons()
        {
            return new List<BlockingReasonType>()
            {
                BlockingReasonType.LostCard,
                BlockingReasonType.StolenCard,
                BlockingReasonType.FraudSuspect
            };
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // 0 is the enum's default value, which matches the reset done in StartAsync.
            _previouslySelectedBlockingReason = 0;
            _productRef = null;
        }
    }
}
