/*
 * Base for list view models where one item is selected at a time. Items holds the cell view models
 * and notifies binders when the list is replaced. When an item's main interaction runs, every
 * other item is deselected and the chosen cell is recorded. Cleanup runs the base cleanup, then
 * cleans each item and drops the list and the selection.
 */
using System.Threading.Tasks;
using System.Collections.Generic;

using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;

namespace DradaDor.Base.ViewModels
{
    public abstract class SingleSelectionListViewModelBase<T> : 
        ViewModelBase, ISingleSelectionListViewModel<
            T
        > where T : class, ISimpleSelectableCellViewModel
    {
        public abstract string Title { get; }

        public IAsyncCommand CancelAsyncCommand { get; protected set; }
        protected SingleSelectionListViewModelBase(ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService, IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
        }


        IReadOnlyList<T>? _items;

        public IReadOnlyList<T>? Items
        {
            get { return _items; }
            protected set
            {
                // PropertyChanged for Items is raised only when the new list is not Equal to the
                // current one.
                Set(ref _items, value, nameof(Items));
            }
        }

        T? _selectedItem;

        /// <summary>
        /// Write-only; the selection is read through _selectedItem.
        /// </summary>
        private T? SelectedItem
        {
            set
            {
                _selectedItem = value;
            }
        }

        protected virtual Task ExecuteItemMainInteractionAsync(ICellViewModel cellViewModel)
        {
            if (_items != null)
            {
                foreach (var item in _items)
                {
                    // A reference comparison; the interacted cell's own IsSelected is not changed
                    // here.
                    if (item != cellViewModel)
                        item.IsSelected = false;
                }
            }
            // Callers must pass a T; any other cell type makes this cast throw
            // InvalidCastException.
            SelectedItem = (T)cellViewModel;
            return Task.CompletedTask;
        }

        public override void Cleanup()
        {
            // Base cleanup runs before the items are released.
            base.Cleanup();
            if (_items != null)
            {
                foreach (var item in _items)
                {
                    item.Cleanup();
                }
                // The field is cleared directly, so no PropertyChanged for Items is raised during
                // cleanup.
                _items = null;
            }
            SelectedItem = null;
        }
    }
}
