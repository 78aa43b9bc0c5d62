/*
 * Shows the active filter's category cells followed by its service filtering cells, and is visible
 * only while it has at least one cell. Tapping a category removes it from both the data and the
 * cell list, tracks the click and raises CategoryRemoved with the remaining categories. Tapping a
 * service filtering cell raises ServiceFilteringClicked with that cell's data.
 * ServiceFilterUpdatedAsync lets a caller push the current service selection back into the
 * filtering cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Core.Modules.Discover.ServiceFiltering;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.Categories
{
    public class CategoriesComponentViewModel : ListComponentViewModelBase<ServicesCategoriesComponentViewModelData, CellViewModelBase>, ICategoriesComponentViewModel
    {
        public override Enum ComponentType => DiscoverComponentType.CategoriesComponent;

        private readonly IEventTracker _eventTracker;
        private readonly IErrorHandler _errorHandler;

        private bool _isVisible;

        public bool IsVisible
        {
            get => _isVisible;
            private set => Set(ref _isVisible, value);
        }

        public event EventHandler<IReadOnlyList<Category>> CategoryRemoved;
        public event EventHandler<OutletServiceData> ServiceFilteringClicked;

        public CategoriesComponentViewModel(IEventTracker eventTracker,
                                            IErrorHandler errorHandler,
                                            ITaskManagerFactory taskManagerFactory,
                                            IScaManager scaManager)
            : base(taskManagerFactory, scaManager)
        {
            _eventTracker = eventTracker;
            _errorHandler = errorHandler;
        }


        public override async Task SetDataAsync(ServicesCategoriesComponentViewModelData data,
                                                CancellationToken cancellationToken)
        {
            await base.SetDataAsync(data, cancellationToken);
            // Visibility is recomputed after the base has built cells from the new data, so data
            // with no categories and no service filterings hides the component.
            UpdateVisibility();
        }

        public async Task ServiceFilterUpdatedAsync(IList<OutletServiceData> selectedServices,
                                                    CancellationToken cancellationToken)
        {
            // Each filtering cell's data is fetched, IsSelected is set by whether selectedServices
            // contains it, and the data is set back on the cell so the cell refreshes.
            var cellViewModels = CellViewModels;

            foreach (var servicesCategoryCellViewModel in cellViewModels.OfType<ServiceFilteringCellViewModel>())
            {
                var newData = await servicesCategoryCellViewModel.GetDataOrFetchAsync(cancellationToken);

                // A cell with no data is skipped and keeps its current state.
                if (newData == null)
                {
                    continue;
                }

                newData.IsSelected =
                    selectedServices.Contains(newData);

                await servicesCategoryCellViewModel.SetDataAsync(newData, cancellationToken);
            }
        }

        protected override async Task<IReadOnlyList<CellViewModelBase>> CreateCellsFromDataAsync(ServicesCategoriesComponentViewModelData data,
                                                                                                 CancellationToken cancellationToken)
        {
            var cellViewModels = new List<CellViewModelBase>();
            if (data.Categories != null)
            {
                // Enumerates a copy, so a change to the source list while the loop is awaiting
                // cannot throw a collection-modified exception.
                foreach (Category category in new List<Category>(data.Categories))
                {
                    CategoryCellViewModel categoryCellViewModel = await CreateCellViewModelAsync<CategoryCellViewModel, Category>(category, cancellationToken);
                    // Only category cells get a main interaction here. It goes through one handler
                    // that dispatches by cell type, and failures go to _errorHandler.
                    categoryCellViewModel.EnableMainInteraction(Command<CellViewModelBase>.Async(ExecuteCategoryCellViewModelMainInteractionAsync, null, _errorHandler), _errorHandler);
                    cellViewModels.Add(categoryCellViewModel);
                }
            }

            if (data.ServiceFilterings != null)
            {
                foreach (OutletServiceData outletServiceData in data.ServiceFilterings)
                {
                    ServiceFilteringCellViewModel cellViewModel = await CreateCellViewModelAsync<ServiceFilteringCellViewModel, OutletServiceData>(outletServiceData, cancellationToken);

                    // A filtering cell that could not be created is left out; category cells are
                    // added without this check.
                    if (cellViewModel != null)
                    {
                        cellViewModels.Add(cellViewModel);
                    }
                }
            }

            return cellViewModels;
        }

        private Task ExecuteCategoryCellViewModelMainInteractionAsync(CellViewModelBase cellViewModel)
        {
            // Any other cell type matches no case, so the interaction completes with no effect.
            switch (cellViewModel.CellType)
            {
                case ServiceFilteringCellType.ServiceFilteringCell:
                    ExecuteServiceFilterCellViewModelInteraction(cellViewModel);
                    break;
                case CategoriesCellType.CategoryCell:
                    ExecuteCategoryCellViewModelFilterInteraction(cellViewModel);
                    break;
            }

            return Task.CompletedTask;
        }

        private void ExecuteServiceFilterCellViewModelInteraction(CellViewModelBase cellViewModel)
        {
            if (!(cellViewModel is ServiceFilteringCellViewModel serviceFilteringCellViewModel))
            {
                return;
            }

            ServiceFilteringClicked?.Invoke(this, serviceFilteringCellViewModel.GetDataOrValue());
        }

        private void ExecuteCategoryCellViewModelFilterInteraction(CellViewModelBase cellViewModel)
        {
            if (!(cellViewModel is CategoryCellViewModel categoryCellViewModel))
            {
                return;
            }

            Category category = categoryCellViewModel.GetDataOrValue();

            // Tracked before removal, so the event carries the tapped category's title and the
            // current filter name.
            _eventTracker.Click(Constants.AnalyticsEntities.AffiliatesFilterCategoryMap, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(Constants.AnalyticsEntities.AffiliatesFilterCategory, category?.Title),
                new KeyValuePair<string, string>(Constants.AnalyticsEntities.AffiliatesFilterCategoryParent, Data?.FilterName)
            });

            Data?.Categories.Remove(category);

            // The cell list is changed in place. This works only when CellViewModels is a
            // List<CellViewModelBase>; otherwise cells is null and no cell is removed.
            var cells = CellViewModels as List<CellViewModelBase>;
            // The cell's events are detached before it leaves the list, so the removed cell is no
            // longer wired to this component.
            UnsubscribeFromCellViewModelEvents(categoryCellViewModel);
            cells?.Remove(categoryCellViewModel);

            // Raised by hand because the list instance itself is unchanged.
            RaisePropertyChanged(nameof(CellViewModels));
            UpdateVisibility();
            // Listeners receive the categories left after removal, or null when there is no data.
            CategoryRemoved?.Invoke(this, Data?.Categories);
        }

        private void UpdateVisibility()
        {
            // A null cell list makes the comparison false, so it hides the component just as an
            // empty list does.
            IsVisible = CellViewModels?.Count > 0;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // The field is written directly, so no change notification is raised during cleanup.
            _isVisible = false;
        }
    }
}
