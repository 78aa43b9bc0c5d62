/*
 * Builds and drives the affiliates filter list. CreateCellsFromDataAsync turns each affiliate
 * filter and its category tree into cell view models, recursing through subcategories with a level
 * that grows by one. It returns the top filter cells as the first rows, and SetDataAsync then
 * restores the earlier selection. Expanding a cell inserts its children into the row list right
 * after it, and collapsing removes the deeper rows that follow it, so the rows are a flattened
 * view of the open part of the tree. Selecting another top filter clears and collapses the one
 * selected before. GetSelectionData reads the result back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters
{
    public class FiltersComponentViewModel : ListComponentViewModelBase<FiltersComponentData,
                                                                         FilterItemCellViewModelBase>, IFiltersComponentViewModel
    {
        // Fields

        private readonly IErrorHandler _errorHandler;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Every top filter cell in filter order. The neighbouring entry is looked up here to set
        /// the top margin.
        /// </summary>
        private List<AffiliatesFilterCellViewModel> _affiliatesFilterCellViewModels;
        /// <summary>
        /// Every category cell at any depth, kept so Cleanup can unsubscribe from and clean up each
        /// one.
        /// </summary>
        private List<CategoryCellViewModel> _categoryCellViewModels;
        /// <summary>
        /// The top filter whose categories make up the current selection, or null when none is
        /// chosen.
        /// </summary>
        private AffiliatesFilterCellViewModel _selectedAffiliatesFilterCellViewModel;
        /// <summary>
        /// The flattened row list returned from CreateCellsFromDataAsync and then edited in place
        /// when cells expand or collapse.
        /// </summary>
        private List<FilterItemCellViewModelBase> _filterItemCellViewModels;


        // Properties

        public override Enum ComponentType => AffiliatesFiltersComponentType.FiltersComponent;


        // Public methods

        public FiltersComponentViewModel(IErrorHandler errorHandler,
                                         IEventTracker eventTracker,
                                         ITaskManagerFactory taskManagerFactory,
                                         IScaManager scaManager) : base(taskManagerFactory, scaManager)
        {
            _errorHandler = errorHandler;
            _eventTracker = eventTracker;
        }

        public override async Task SetDataAsync(FiltersComponentData data, CancellationToken cancellationToken)
        {
            // The restore reads Data and the selected cell recorded during creation, so it has to
            // follow the base call.
            await base.SetDataAsync(data, cancellationToken);

            ApplyPreviousSelection();
        }


        // Private methods

        protected override async Task<IReadOnlyList<FilterItemCellViewModelBase>> CreateCellsFromDataAsync(FiltersComponentData data,
                                                                                                            CancellationToken cancellationToken)
        {
            // Reset before the null checks, so a cell from earlier data can never be restored.
            _selectedAffiliatesFilterCellViewModel = null;

            if (data == null)
            {
                return new List<FilterItemCellViewModelBase>(0);
            }

            var affiliateFilters = data.AffiliateFilters;

            if (affiliateFilters == null)
            {
                return new List<FilterItemCellViewModelBase>(0);
            }

            var categoriesByAffiliateFilter = data.CategoriesByAffiliateFilters;
            var selectedAffiliatesFilter = data.SelectionData?.AffiliateFilter;

            _filterItemCellViewModels = new List<FilterItemCellViewModelBase>();
            _affiliatesFilterCellViewModels = new List<AffiliatesFilterCellViewModel>();
            _categoryCellViewModels = new List<CategoryCellViewModel>();

            foreach (var affiliateFilter in affiliateFilters)
            {
                List<CategoryCellViewModel> childViewModels;
                // A filter with no entry gets an empty child list, so its cell has no children and
                // cannot expand.
                if (categoriesByAffiliateFilter != null && categoriesByAffiliateFilter.TryGetValue(affiliateFilter, out var categories))
                {
                    childViewModels = new List<CategoryCellViewModel>(categories.Count);
                    foreach (var category in categories)
                    {
                        // Each category cell gets the filter's name, which it sends as the parent
                        // in its click event.
                        var categoryCellViewModel = await CreateCategoryCellViewModelAsync(filterName: affiliateFilter.Name,
                                                                                           category: category,
                                                                                           cancellationToken: cancellationToken);

                        childViewModels.Add(categoryCellViewModel);
                    }
                }
                else
                {
                    childViewModels = new List<CategoryCellViewModel>(0);
                }

                var affiliatesFilterCellViewModel = new AffiliatesFilterCellViewModel(eventTracker: _eventTracker,
                                                                                      errorHandler: _errorHandler);
                affiliatesFilterCellViewModel.EnableMainInteraction(errorHandler: _errorHandler);
                await affiliatesFilterCellViewModel.SetDataAsync(data: new AffiliateFilterCellData(filterItem: affiliateFilter,
                                                                                                   filterCellViewModelChildren: childViewModels),
                                                                 cancellationToken: cancellationToken);

                _affiliatesFilterCellViewModels.Add(affiliatesFilterCellViewModel);
                // Top cells react to both selection and expansion, while category cells only react
                // to expansion.
                affiliatesFilterCellViewModel.PropertyChanged += AffiliatesFilterCellViewModelOnPropertyChanged;

                // With no saved selection the comparison is against null, so no cell is recorded.
                if (affiliateFilter.Equals(selectedAffiliatesFilter))
                {
                    _selectedAffiliatesFilterCellViewModel = affiliatesFilterCellViewModel;
                }
            }

            // Only the top cells start visible; their children enter the list when a cell expands.
            _filterItemCellViewModels.AddRange(_affiliatesFilterCellViewModels);

            return _filterItemCellViewModels;
        }

        private async Task<CategoryCellViewModel> CreateCategoryCellViewModelAsync(string filterName,
                                                                                   Category category,
                                                                                   CancellationToken cancellationToken,
                                                                                   int hierarchicalLevel = 0)
        {
            // Children are built first because the parent's data needs the finished child list.
            // Levels grow by one per step: a category at 0 gives subcategories at 1, and theirs
            // get 2.
            var subCategoryViewModels = await CreateSubCategoryCellViewModelsAsync(filterName: filterName,
                                                                                   category: category,
                                                                                   hierarchicalLevel: hierarchicalLevel + 1,
                                                                                   cancellationToken: cancellationToken);

            var categoryCellViewModel = new CategoryCellViewModel(eventTracker: _eventTracker,
                                                                  errorHandler: _errorHandler);
            categoryCellViewModel.EnableMainInteraction(errorHandler: _errorHandler);
            await categoryCellViewModel.SetDataAsync(new CategoryCellData(filterName: filterName,
                                                                          filterItem: category,
                                                                          filterCellViewModelChildren: subCategoryViewModels,
                                                                          hierarchicalLevel: hierarchicalLevel),
                                                     cancellationToken: cancellationToken);

            categoryCellViewModel.PropertyChanged += CategoryCellViewModelOnPropertyChanged;
            _categoryCellViewModels.Add(categoryCellViewModel);

            return categoryCellViewModel;
        }

        private async Task<IReadOnlyList<CategoryCellViewModel>> CreateSubCategoryCellViewModelsAsync(string filterName,
                                                                                                      Category category,
                                                                                                      int hierarchicalLevel,
                                                                                                      CancellationToken cancellationToken)
        {
            // A null subcategory list makes this category a leaf.
            if (category.SubCategories == null)
            {
                return new List<CategoryCellViewModel>(0);
            }

            var subCategoryViewModels = new List<CategoryCellViewModel>(category.SubCategories.Count);
            foreach (var subCategory in category.SubCategories)
            {
                var subCategoryViewModel = await CreateCategoryCellViewModelAsync(filterName: filterName,
                                                                                  category: subCategory,
                                                                                  cancellationToken: cancellationToken,
                                                                                  hierarchicalLevel: hierarchicalLevel);
                subCategoryViewModels.Add(subCategoryViewModel);
            }

            return subCategoryViewModels;
        }

        private void ApplyPreviousSelection()
        {
            if (_selectedAffiliatesFilterCellViewModel == null)
            {
                return;
            }

            // SelectionData is not null here, because the selected cell could only be recorded
            // from a filter read through it.
            var categoriesToSelect = Data.SelectionData.Categories;
            if (categoriesToSelect != null && categoriesToSelect.Count > 0)
            {
                // With saved categories only those branches are selected; otherwise the whole
                // filter is selected.
                _selectedAffiliatesFilterCellViewModel.TryToSelectCategories(categoriesToSelect);
            }
            else
            {
                _selectedAffiliatesFilterCellViewModel.SetIsSelected(newValue: true);
            }

            if (_selectedAffiliatesFilterCellViewModel.HasChildren)
            {
                _selectedAffiliatesFilterCellViewModel.SetIsExpanded(newValue: true);
            }
        }

        private void AffiliatesFilterCellViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(FilterItemCellViewModelBase.IsSelected):
                    // The handler is synchronous, so the update runs fire-and-forget and any error
                    // goes to the error handler.
                    UpdateSelectedAffiliatesFilterCellViewModelAsync((AffiliatesFilterCellViewModel)sender).FireAndForgetSafeAsync(_errorHandler);

                    break;

                case nameof(FilterItemCellViewModelBase.IsExpanded):
                    ExpandOrCollapseFilterCell(sender as FilterItemCellViewModelBase);

                    break;
            }
        }

        private void CategoryCellViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName  == nameof(FilterItemCellViewModelBase.IsExpanded))
            {
                ExpandOrCollapseFilterCell(sender as FilterItemCellViewModelBase);
            }
        }

        private async Task UpdateSelectedAffiliatesFilterCellViewModelAsync(AffiliatesFilterCellViewModel cellViewModel)
        {
            if (_selectedAffiliatesFilterCellViewModel != null)
            {
                // Ignores the cell that is already selected and any cell being unselected. For
                // example, unselecting the previous filter below raises this handler again for
                // that filter, and the Data match ends that nested call.
                if (_selectedAffiliatesFilterCellViewModel.Data.Equals(cellViewModel.Data) || !cellViewModel.IsSelected)
                {
                    return;
                }

                // The order is: unselect the filter, then clear its descendants, then collapse it.
                // The descendants are cleared explicitly because unselecting the top cell alone
                // leaves them as they were.
                _selectedAffiliatesFilterCellViewModel.SetIsSelected(newValue: false);

                await _selectedAffiliatesFilterCellViewModel.UnselectChildrenAsyncCommand.ExecuteAsync();

                _selectedAffiliatesFilterCellViewModel.SetIsExpanded(newValue: false);
            }

            _selectedAffiliatesFilterCellViewModel = cellViewModel;
            _selectedAffiliatesFilterCellViewModel.SetIsExpanded(newValue: true);
        }

        private void ExpandOrCollapseFilterCell(FilterItemCellViewModelBase filterItemCellViewModel)
        {
            // Children go into the row right after the cell; a collapse starts scanning from that
            // same row.
            var insertIndex = _filterItemCellViewModels.IndexOf(filterItemCellViewModel) + 1;

            if (filterItemCellViewModel.IsExpanded)
            {
                // Direct children are inserted first. Each child is then handled again: an
                // expanded child inserts its own rows, while a collapsed child removes nothing,
                // because the row after it sits at its own level or higher.
                _filterItemCellViewModels.InsertRange(insertIndex, filterItemCellViewModel.FilterCellViewModelChildren);

                foreach (var filterCellViewModelChild in filterItemCellViewModel.FilterCellViewModelChildren)
                {
                    if (filterItemCellViewModel.IsExpanded)
                    {
                        ExpandOrCollapseFilterCell(filterCellViewModelChild);
                    }
                }

                SetAffiliatesFilterCellTopMargin(filterItemCellViewModel: filterItemCellViewModel,
                                                 hasTopMargin: true);
            }
            else
            {
                // Counts the consecutive rows after the cell that are deeper than it, which are
                // its visible descendants. For example, a level-0 cell followed by levels 1, 2, 1,
                // 0 removes three rows.
                var numberOfFilterItems = 0;
                var cellsCount = CellViewModels.Count;
                for (var i = insertIndex; i < cellsCount; i++)
                {
                    if (CellViewModels[i].HierarchicalLevel <= filterItemCellViewModel.HierarchicalLevel)
                    {
                        break;
                    }

                    numberOfFilterItems++;
                }

                _filterItemCellViewModels.RemoveRange(insertIndex, numberOfFilterItems);

                SetAffiliatesFilterCellTopMargin(filterItemCellViewModel: filterItemCellViewModel,
                                                 hasTopMargin: false);
            }

            // Raised once per call, after the row list has been changed in place.
            RaisePropertyChanged(nameof(CellViewModels));
        }

        /// <summary>
        /// Gives the next top filter a top margin while this one is open. For example, expanding
        /// the second of four filters sets the margin on the third; the last filter has no next
        /// cell, so nothing changes. Category cells are ignored.
        /// </summary>
        private void SetAffiliatesFilterCellTopMargin(FilterItemCellViewModelBase filterItemCellViewModel, bool hasTopMargin)
        {
            if (!filterItemCellViewModel.CellType.Equals(FilterItemCellType.AffiliatesFilterCell))
            {
                return;
            }

            var affiliatesFilterCellViewModel = (AffiliatesFilterCellViewModel)filterItemCellViewModel;
            var filterCellViewModelIndex = _affiliatesFilterCellViewModels.IndexOf(affiliatesFilterCellViewModel) + 1;
            if (filterCellViewModelIndex < _affiliatesFilterCellViewModels.Count)
            {
                _affiliatesFilterCellViewModels[filterCellViewModelIndex].HasTopMargin = hasTopMargin;
            }
        }

        public SelectionData GetSelectionData()
        {
            // With no selected filter both values are null and an empty selection is returned.
            var affiliateFilters = _selectedAffiliatesFilterCellViewModel?.Data?.FilterItem;
            var categories = _selectedAffiliatesFilterCellViewModel?.GetSelectedCategories();

            return new SelectionData(affiliateFilter: affiliateFilters,
                                     categories : categories);
        }

        /// <summary>
        /// Every created cell, top or category, is unsubscribed from and cleaned up, and then the
        /// lists are dropped.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _selectedAffiliatesFilterCellViewModel = null;

            if (_affiliatesFilterCellViewModels != null)
            {
                foreach (var affiliatesFilterCellViewModel in _affiliatesFilterCellViewModels)
                {
                    affiliatesFilterCellViewModel.PropertyChanged -= AffiliatesFilterCellViewModelOnPropertyChanged;
                    affiliatesFilterCellViewModel.Cleanup();
                }
                _affiliatesFilterCellViewModels = null;
            }

            if (_categoryCellViewModels != null)
            {
                foreach (var categoryCellViewModel in _categoryCellViewModels)
                {
                    categoryCellViewModel.PropertyChanged -= CategoryCellViewModelOnPropertyChanged;
                    categoryCellViewModel.Cleanup();
                }

                _categoryCellViewModels = null;
            }

            _filterItemCellViewModels = null;
        }
    }
}
