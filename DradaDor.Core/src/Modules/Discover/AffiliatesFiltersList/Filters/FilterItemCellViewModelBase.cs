/*
 * Base class for tree-shaped filter cells that keep selection, expansion and a selection count in
 * step with their child cells. SetDataAsync stores the children and subscribes to their
 * PropertyChanged. A child's IsSelected notification then leads to OnChildrenIsSelectedChanged and
 * a recount, unless the muted flag is set while this cell is writing to its own children. Derived
 * cells override the two selection hooks to push a state down and pull it up.
 * GetSelectedCategories and TryToSelectCategories walk the tree recursively to read a selection or
 * restore one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters
{
    public abstract class FilterItemCellViewModelBase : CellViewModelBase<FilterItemCellData>
    {
        // Fields

        private bool _isOnChildrenIsSelectedChangedMuted;


        // Protected properties

        protected IEventTracker EventTracker { get; private set; }


        // Public properties

        public int HierarchicalLevel => GetDataOrValue()?.HierarchicalLevel ?? 0;

        public IReadOnlyList<FilterItemCellViewModelBase> FilterCellViewModelChildren { get; private set; }

        public bool HasChildren => FilterCellViewModelChildren != null && FilterCellViewModelChildren.Count > 0;

        public bool IsExpanded { get; private set; } = false;

        /// <summary>
        /// Number of selected items shown as a badge. It stays 0 when nothing is selected and when
        /// every child is selected; see UpdateSelectionCount for how it is summed.
        /// </summary>
        public uint SelectionCount { get; private set; } = 0;

        // Visibility of the selection count
        public bool IsSelectionCountVisible => SelectionCount != 0;

        public IAsyncCommand ExpandOrCollapseAsyncCommand { get; }

        public IAsyncCommand UnselectChildrenAsyncCommand { get; }


        // Public methods

        protected FilterItemCellViewModelBase(IEventTracker eventTracker, IErrorHandler errorHandler)
        {
            EventTracker = eventTracker;
            ErrorHandler = errorHandler;

            ExpandOrCollapseAsyncCommand = Command.Async(ExpandOrCollapseAsync,
                                                          errorHandler: ErrorHandler);
            UnselectChildrenAsyncCommand = Command.Async(UnselectChildrenAsync,
                                                         errorHandler: ErrorHandler);
        }

        public override Task SetDataAsync(FilterItemCellData data, CancellationToken cancellationToken)
        {
            SetFilterCellViewModelChildren(filterCellViewModelChildren: data.FilterCellViewModelChildren);

            return base.SetDataAsync(data, cancellationToken);
        }

        /// <summary>
        /// Returning early on an unchanged value also ends the recursion between parents and
        /// children. A cell with children raises IsSelected inside UpdateSelectionCount, and a leaf
        /// raises it directly here, so each change sends one IsSelected notification.
        /// </summary>
        public void SetIsSelected(bool newValue, bool propagate = true)
        {
            if (IsSelected == newValue)
            {
                return;
            }

            IsSelected = newValue;

            // The hook runs before the recount so that any children it updates already hold their
            // new state when they are counted.
            OnIsSelectedChanged(propagate);

            if (HasChildren)
            {
                UpdateSelectionCount();
            }
            else
            {
                RaisePropertyChanged(nameof(IsSelected));
            }
        }

        public void SetIsExpanded(bool newValue)
        {
            // A leaf has nothing to reveal, so it never becomes expanded and never raises
            // IsExpanded.
            if (!HasChildren)
            {
                return;
            }

            if (IsExpanded == newValue)
            {
                return;
            }

            IsExpanded = newValue;
            RaisePropertyChanged(nameof(IsExpanded));
        }

        private void SetFilterCellViewModelChildren(IReadOnlyList<FilterItemCellViewModelBase> filterCellViewModelChildren)
        {
            // A null list leaves any previously stored children in place.
            if (filterCellViewModelChildren == null)
            {
                return;
            }

            foreach (var filterCellViewModelChild in filterCellViewModelChildren)
            {
                filterCellViewModelChild.PropertyChanged += FilterCellViewModelChildOnPropertyChanged;
            }

            FilterCellViewModelChildren = filterCellViewModelChildren;
        }

        public IReadOnlyList<Category> GetSelectedCategories()
        {
            // A selected category cell stands for its whole subtree. It returns only its own
            // category and does not visit its children.
            if (IsSelected && CellType.Equals(FilterItemCellType.CategoryCell))
            {
                return new List<Category>(1)
                {
                    (Category)GetDataOrValue()?.FilterItem
                };
            }

            if (!HasChildren)
            {
                return new List<Category>(0);
            }

            var selectedCategories = new List<Category>();
            foreach (var filterItemCellViewModelChild in FilterCellViewModelChildren)
            {
                // Recursion collects the selections of deeper levels, so a partly selected branch
                // yields the categories of its selected descendants.
                var filterItemSelectedCategories = filterItemCellViewModelChild.GetSelectedCategories();
                if (filterItemSelectedCategories != null)
                {
                    selectedCategories.AddRange(filterItemSelectedCategories);
                }
            }

            return selectedCategories;
        }

        public bool TryToSelectCategories(IReadOnlyCollection<Category> categoriesToSelect, List<FilterItemCellViewModelBase> filterItemCellsToExpand = null)
        {
            // The list is created once at the top call and passed down, so every level adds to the
            // same collection.
            if (filterItemCellsToExpand == null)
            {
                filterItemCellsToExpand = new List<FilterItemCellViewModelBase>();
            }

            var category = GetDataOrValue()?.FilterItem as Category;

            // A match is decided by Category equality through Contains. A matched cell is
            // selected, and that selection spreads to its children through OnIsSelectedChanged.
            if (CellType.Equals(FilterItemCellType.CategoryCell) && category != null && categoriesToSelect != null && categoriesToSelect.Contains(category))
            {
                SetIsSelected(newValue: true);

                return true;
            }

            if (!HasChildren)
            {
                return false;
            }

            var isChildSelected = false;
            foreach (var filterItemCellViewModelChild in FilterCellViewModelChildren)
            {
                if (filterItemCellViewModelChild.TryToSelectCategories(categoriesToSelect,
                                                                       filterItemCellsToExpand))
                {
                    // Each ancestor of a match adds itself once, so the list ends up holding every
                    // cell on the paths leading to matched categories.
                    if (!filterItemCellsToExpand.Contains(this))
                    {
                        filterItemCellsToExpand.Add(this);
                    }

                    isChildSelected = true;
                }
            }

            // Only a cell at level -1 runs the expansion, after all recursive calls have returned;
            // deeper levels only collect cells.
            if (HierarchicalLevel == -1)
            {
                Expand(filterItemCellsToExpand);
            }

            return isChildSelected;
        }

        private void Expand(List<FilterItemCellViewModelBase> filterItemCellsToExpand)
        {
            if (filterItemCellsToExpand == null)
            {
                return;
            }

            // Sorting by ascending level expands parents before their children; for example,
            // levels [1, -1, 0] become [-1, 0, 1]. This way each parent's rows are in the
            // displayed list before its children expand.
            filterItemCellsToExpand.Sort(FilterItemCellsHierarchicalComparison);

            var filterItemsToExpandCount = filterItemCellsToExpand.Count;
            for (var i = 0; i < filterItemsToExpandCount; i++)
            {
                filterItemCellsToExpand[i].SetIsExpanded(newValue: true);
            }
        }

        private int FilterItemCellsHierarchicalComparison(FilterItemCellViewModelBase x, FilterItemCellViewModelBase y)
        {
            // Subtraction gives the usual negative, zero or positive comparison result for these
            // small depth values.
            return x.HierarchicalLevel -  y.HierarchicalLevel;
        }

        private Task ExpandOrCollapseAsync()
        {
            SetIsExpanded(newValue: !IsExpanded);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Clears every descendant, not just the direct children. Each child is unselected and then
        /// asked to clear its own children through its command, which recurses down the tree.
        /// </summary>
        private async Task UnselectChildrenAsync()
        {
            if (!HasChildren)
            {
                return;
            }

            // Muting prevents one recount per child; a single recount runs after the loop instead.
            MuteOnChildrenIsSelectedChanged();
            foreach (var filterCellViewModelChildViewModel in FilterCellViewModelChildren)
            {
                filterCellViewModelChildViewModel.SetIsSelected(newValue: false);

                await filterCellViewModelChildViewModel.UnselectChildrenAsyncCommand.ExecuteAsync();
            }
            UnmuteOnChildrenIsSelectedChanged();

            UpdateSelectionCount();
        }

        protected void MuteOnChildrenIsSelectedChanged()
        {
            _isOnChildrenIsSelectedChangedMuted = true;
        }

        protected void UnmuteOnChildrenIsSelectedChanged()
        {
            _isOnChildrenIsSelectedChangedMuted = false;
        }

        private void FilterCellViewModelChildOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IsSelected) && !_isOnChildrenIsSelectedChangedMuted)
            {
                OnChildrenIsSelectedChanged();
            }
        }

        protected virtual void OnIsSelectedChanged(bool propagate)
        {
        }

        protected virtual void OnChildrenIsSelectedChanged()
        {
            UpdateSelectionCount();
        }

        private void UpdateSelectionCount()
        {
            // When every child is selected the badge hides and the cell itself reads as fully
            // selected; for example, 3 of 3 gives 0.
            if (GetSelectedChildrenCount() == FilterCellViewModelChildren.Count)
            {
                SelectionCount = 0;
            }
            else
            {
                SelectionCount = 0;
                // A child showing its own badge adds that badge's count, and a selected child
                // without a badge adds 1. For example, a selected leaf, plus a branch with 2 of 4
                // selected, plus an unselected leaf gives 3.
                foreach (var viewModel in FilterCellViewModelChildren)
                {
                    if (viewModel.IsSelectionCountVisible)
                    {
                        SelectionCount += viewModel.SelectionCount;
                    }
                    else if (viewModel.IsSelected)
                    {
                        SelectionCount++;
                    }
                }
            }

            // Raising IsSelected here is what a parent's child handler listens to, so the recount
            // moves up the tree.
            RaisePropertyChanged(nameof(IsSelected));
            RaisePropertyChanged(nameof(SelectionCount));
            RaisePropertyChanged(nameof(IsSelectionCountVisible));
        }

        /// <summary>
        /// Returns 0 for a leaf.
        /// </summary>
        protected uint GetSelectedChildrenCount()
        {
            if (!HasChildren)
            {
                return 0;
            }

            uint selectedCount = 0;

            foreach (var viewModel in FilterCellViewModelChildren)
            {
                if (viewModel.IsSelected)
                {
                    selectedCount++;
                }
            }

            return selectedCount;
        }

        /// <summary>
        /// Unsubscribes from the children so they stop calling into this cell; the children
        /// themselves are not cleaned up here.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            EventTracker = null;
            ErrorHandler = null;

            if (FilterCellViewModelChildren != null)
            {
                foreach (var filterCellViewModelChild in FilterCellViewModelChildren)
                {
                    filterCellViewModelChild.PropertyChanged -= FilterCellViewModelChildOnPropertyChanged;
                }

                FilterCellViewModelChildren = null;
            }
        }
    }
}
