/*
 * Builds the list cells for a group of affiliates: one affiliate cell per entry, or a single
 * empty-state cell whose message depends on the EmptyCellType passed with the data. The
 * three-argument SetDataAsync stores that type before the base data update runs, because cell
 * creation reads it. Tapping an affiliate cell raises AffiliateSelected with that cell's
 * affiliate. ClearCellViewModels cleans up the current cells and notifies the bound view.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Localization;
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.Affiliates
{
    public class AffiliatesComponentViewModel
        : ListComponentViewModelBase<AffiliatesGroup, CellViewModelBase>,
            IAffiliatesComponentViewModel
    {
        private readonly IErrorHandler _errorHandler;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Replaced on every data update; only read when the group has no affiliates.
        /// </summary>
        private EmptyCellType _emptyCellType;

        public override Enum ComponentType => DiscoverComponentType.AffiliatesComponent;

        public event EventHandler<Affiliate> AffiliateSelected;

        public AffiliatesComponentViewModel(
            IErrorHandler errorHandler,
            IEventTracker eventTracker,
            ITaskManagerFactory taskManagerFactory,
            IScaManager scaManager)
            : base(taskManagerFactory, scaManager)
        {
            _errorHandler = errorHandler;
            _eventTracker = eventTracker;
        }

        public async Task SetDataAsync(AffiliatesGroup data, EmptyCellType emptyCellType, CancellationToken cancellationToken)
        {
            _emptyCellType = emptyCellType;
            await base.SetDataAsync(data, cancellationToken);
        }

        protected override async Task<IReadOnlyList<CellViewModelBase>> CreateCellsFromDataAsync(
            AffiliatesGroup data,
            CancellationToken cancellationToken)
        {
            var cellViewModels = new List<CellViewModelBase>();

            // A null group, a null list and an empty list all give exactly one empty cell plus a
            // DiscoverNoAffiliate display event.
            if (data?.Affiliates == null || data.Affiliates.Count == 0)
            {
                var emptyCellViewModel = new EmptyCellViewModel(_emptyCellType);

                cellViewModels.Add(emptyCellViewModel);

                _eventTracker.Display("DiscoverNoAffiliate");
                
                return cellViewModels;
            }

            // Cells are added in input order, while their SetDataAsync calls run concurrently and
            // are awaited together below.
            var setDataTasks = new List<Task>(data.Affiliates.Count);

            foreach (var affiliate in data.Affiliates)
            {
                var affiliateCellViewModel = new AffiliateCellViewModel();
                // Each affiliate cell gets its own command instance, all routed to one handler
                // that receives the tapped cell.
                affiliateCellViewModel.EnableMainInteraction(
                    Command<CellViewModelBase>.Async(ExecuteAffiliateCellMainInteractionAsync, null, _errorHandler),
                    _errorHandler);

                setDataTasks.Add(affiliateCellViewModel.SetDataAsync(affiliate, cancellationToken));

                cellViewModels.Add(affiliateCellViewModel);
            }

            // If any cell's SetDataAsync fails, WhenAll rethrows and no cell list is returned.
            await Task.WhenAll(setDataTasks);

            return cellViewModels;
        }

        private Task ExecuteAffiliateCellMainInteractionAsync(CellViewModelBase cellViewModel)
        {
            // The cast relies on only affiliate cells carrying this command; the empty cell is
            // never given one.
            var affiliate = ((AffiliateCellViewModel)cellViewModel).GetDataOrValue(null);
            AffiliateSelected?.Invoke(this, affiliate);
            return Task.CompletedTask;
        }

        public void ClearCellViewModels()
        {
            // With no cells yet there is nothing to clean up, so no property change is raised
            // either.
            if (CellViewModels is null)
            {
                return;
            }

            CleanupCellViewModels();
            // Raised so the bound list re-reads CellViewModels after the cleanup.
            RaisePropertyChanged(nameof(CellViewModels));
        }
    }

    public class EmptyCellViewModel : CellViewModelBase
    {
        public override Enum CellType => AffiliatesCellType.EmptyCell;

        /// <summary>
        /// Any value other than the two handled ones throws. When this happens inside
        /// CreateCellsFromDataAsync, the exception escapes the data update.
        /// </summary>
        public EmptyCellViewModel(EmptyCellType cellType)
        {
            switch (cellType)
            {
                case EmptyCellType.Affiliates:
                    Text = Strings.Affiliates_List_Text_NoAffiliate;
                    break;
                case EmptyCellType.ServicesFilter:
                    Text = Strings.Service_Filters_No_Result;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(cellType), cellType, null);
            }
        }
    }
}
