/*
 * Feeds a keypad grid from a list of cell view models and picks a holder type for each item. An
 * EmptyCollectionViewCellViewModel gives a blank cell, a DeletionCellViewModel gives a delete
 * cell, and anything else gives a digit cell. Every cell's height is derived from the parent's
 * measured width, and SetDigits swaps the list and refreshes the whole grid.
 */
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.SCA;
using System;
using System.Collections.Generic;

namespace DradaDor.Droid.Core.SCA
{
    public class DigitsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Holds the caller's list reference, not a copy, so later edits to that list show up only
        /// after another notify call.
        /// </summary>
        private List<CellViewModelBase> _digitViewModels;

        /// <summary>
        /// With three columns, each cell is 0.6 of one column's width tall.
        /// </summary>
        private const double PercentOfCellFillingWithoutMargins = 0.6;
        private const int NumberOfColumns = 3;

        /// <summary>
        /// These values only need to differ from each other: GetItemViewType returns them and the
        /// create and bind methods match on them.
        /// </summary>
        private const int DefaultHolderType = 0;
        private const int EmptyHolderType = 10;
        private const int DeletionHolderType = 12;

        public override int ItemCount => _digitViewModels?.Count ?? 0;

        protected DigitsAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        public DigitsAdapter() {}

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view;
            if (viewType == EmptyHolderType)
            {
                view = LayoutInflater.From(parent?.Context)?.Inflate(Resource.Layout.empty_view_holder, parent, false);
                if (view != null && view.LayoutParameters != null && parent != null)
                {
                    view.RequestLayout();
                    // Example: a parent 1080 px wide gives (1080 × 0.6) / 3 = 216 px. If the
                    // parent has not been measured yet, its width is 0 and the cell gets height 0.
                    view.LayoutParameters.Height = (int)((parent.MeasuredWidth * PercentOfCellFillingWithoutMargins) / NumberOfColumns);
                }
                return new EmptyViewHolder(view);
            }
            if (viewType == DeletionHolderType)
            {
                view = LayoutInflater.From(parent?.Context)?.Inflate(Resource.Layout.deletion_view_holder, parent, false);
                if (view != null && view.LayoutParameters != null && parent != null)
                {
                    view.RequestLayout();
                    view.LayoutParameters.Height = (int)((parent.MeasuredWidth * PercentOfCellFillingWithoutMargins) / NumberOfColumns);
                }
                return new DeletionViewHolder(view);
            }
            view = LayoutInflater.From(parent?.Context)?.Inflate(Resource.Layout.digit_view_holder, parent, false);
            if (view != null && view.LayoutParameters != null && parent != null)
            {
                view.RequestLayout();
                view.LayoutParameters.Height = (int)((parent.MeasuredWidth * PercentOfCellFillingWithoutMargins) / NumberOfColumns);
            }
            return new DigitViewHolder(view);
        }

        public override int GetItemViewType(int position)
        {
            // A missing list or an out-of-range position falls back to the digit type instead of
            // throwing.
            if (_digitViewModels == null || position < 0 || position >= ItemCount)
            {
                return DefaultHolderType;
            }
            if (_digitViewModels[position] is EmptyCollectionViewCellViewModel)
            {
                return EmptyHolderType;
            }
            if (_digitViewModels[position] is DeletionCellViewModel)
            {
                return DeletionHolderType;
            }
            return DefaultHolderType;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Empty cells reach the else branch, where the DigitViewHolder cast yields null and
            // nothing is bound.
            if (_digitViewModels == null || position > ItemCount)
            {
                return;
            }
            if (holder.ItemViewType == DeletionHolderType)
            {
                (holder as DeletionViewHolder)?.BindData(_digitViewModels[position]);
            }
            else
            {
                (holder as DigitViewHolder)?.BindData(_digitViewModels[position]);
            }
        }

        /// <summary>
        /// NotifyDataSetChanged rebinds every visible cell. Passing null empties the grid, because
        /// ItemCount then reports 0.
        /// </summary>
        public void SetDigits(List<CellViewModelBase> digitViewModels)
        {
            _digitViewModels = digitViewModels;
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Drops the list after the base disposal, so ItemCount then reports 0.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _digitViewModels = null;
        }
    }
}
