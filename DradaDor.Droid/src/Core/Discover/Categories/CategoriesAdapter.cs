/*
 * Supplies rows for a list of categories, choosing per item between a category cell layout and a
 * service-filtering cell layout. SetData keeps its own reference to the cell list so
 * GetItemViewType can inspect each item's runtime type, then hands the list to AdapterBase.
 * OnCreateViewHolder turns the chosen integer back into the matching holder and inflated layout.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Discover.Categories;
using DradaDor.Core.Modules.Discover.ServiceFiltering;
using DradaDor.Droid.Base;
using DradaDor.Droid.Base.Adapters;
using DradaDor.Droid.Core.Discover.ServiceFiltering;
using System;
using System.Collections.Generic;

namespace DradaDor.Droid.Core.Discover.Categories
{
    public class CategoriesAdapter : AdapterBase
    {
        /// <summary>
        /// Holds the list last passed to SetData and is read only by GetItemViewType. It stays null
        /// until SetData is first called.
        /// </summary>
        private IReadOnlyList<CellViewModelBase> _cells;
        private const int CategoryCellView = 0;
        private const int ServiceFilterCellView = 1;

        protected CategoriesAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
        : base(javaReference, transfer)
        {
        }

        public CategoriesAdapter()
        {
        }

        public override void SetData(IReadOnlyList<CellViewModelBase> cellViewModels)
        {
            // This is kept here as well as in the base, because GetItemViewType needs the concrete
            // view model type at each position.
            _cells = cellViewModels;
            base.SetData(cellViewModels);
        }

        public override int GetItemViewType(int position)
        {
            // A null list, a position past the end, and items of any other type all fall back to
            // CategoryCellView. For example, position 5 with 3 cells yields 0.
            if (_cells != null && position < _cells.Count)
            {
                var item = _cells[position];
                if (item is CategoryCellViewModel)
                {
                    return CategoryCellView;
                }

                if (item is ServiceFilteringCellViewModel)
                {
                    return ServiceFilterCellView;
                }
            }
            return CategoryCellView;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            switch (viewType)
            {
                case CategoryCellView:
                    return new CategoryCellViewHolder(LayoutInflater.From(parent.Context)
                        ?.Inflate(Resource.Layout.layout_categories_categoryCell, parent, false));
                case ServiceFilterCellView:
                    return new ServiceFilteringCellViewHolder(LayoutInflater.From(parent.Context)
                      ?.Inflate(Resource.Layout.layout_service_filtering_cell, parent, false));
                // Values produced by GetItemViewType never reach this branch, because it only
                // returns 0 or 1.
                default:
                    return null;
            }
        }
    }
}
