using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels.ComponentViewModels
{
    /// <summary>
    /// A list component whose data of type TData is turned into cells of type TCell each time it
    /// is set; the previous cells are cleaned up first.
    /// </summary>
    public abstract class ListComponentViewModelBase<TData, TCell> : ListComponentViewModelBase
        where TCell : CellViewModels.CellViewModelBase
    {
        private List<TCell> _cellViewModels;

        protected ListComponentViewModelBase(ITaskManagerFactory taskManagerFactory, IScaManager scaManager) : base(taskManagerFactory, scaManager)
        {
        }

        public new IReadOnlyList<TCell> CellViewModels => _cellViewModels;

        protected new TData Data => base.Data is TData data ? data : default;

        public virtual async Task SetDataAsync(TData data, CancellationToken cancellationToken)
        {
            await base.SetDataAsync(data, cancellationToken);

            CleanupCellViewModels();
            var cellViewModels = await CreateCellsFromDataAsync(data, cancellationToken);
            // The component's own list is kept, so the rows it inserts or removes later (expanded
            // filters, removed categories) are the cells shown.
            _cellViewModels = cellViewModels as List<TCell> ?? (cellViewModels is null ? null : new List<TCell>(cellViewModels));
            RaisePropertyChanged(nameof(CellViewModels));
        }

        protected abstract Task<IReadOnlyList<TCell>> CreateCellsFromDataAsync(TData data, CancellationToken cancellationToken);

        /// <summary>
        /// Builds a cell of the given type and hands it its data.
        /// </summary>
        protected async Task<TCellViewModel> CreateCellViewModelAsync<TCellViewModel, TCellData>(TCellData data, CancellationToken cancellationToken)
            where TCellViewModel : CellViewModelBase<TCellData>, new()
        {
            var cellViewModel = new TCellViewModel();
            await cellViewModel.SetDataAsync(data, cancellationToken);
            return cellViewModel;
        }

        protected override IReadOnlyList<CellViewModels.CellViewModelBase> GetCellViewModels() => _cellViewModels;

        /// <summary>
        /// Listens to a cell's property changes through OnCellViewModelPropertyChanged.
        /// </summary>
        protected void SubscribeToCellViewModelEvents(CellViewModels.CellViewModelBase cellViewModel) =>
            cellViewModel.PropertyChanged += OnCellViewModelPropertyChanged;

        protected void UnsubscribeFromCellViewModelEvents(CellViewModels.CellViewModelBase cellViewModel) =>
            cellViewModel.PropertyChanged -= OnCellViewModelPropertyChanged;

        protected virtual void OnCellViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        protected void CleanupCellViewModels()
        {
            if (_cellViewModels is null)
                return;

            foreach (var cellViewModel in _cellViewModels)
                cellViewModel?.Cleanup();

            _cellViewModels = null;
        }

        public override void Cleanup()
        {
            CleanupCellViewModels();
            base.Cleanup();
        }
    }
}
