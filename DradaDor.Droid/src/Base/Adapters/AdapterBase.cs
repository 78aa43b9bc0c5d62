/*
 * Base RecyclerView adapter that holds a read-only list of cell view models and binds each
 * position by handing its item to a ViewHolderBase. Subclasses create the view holders and replace
 * data through SetData, which refreshes the whole list. The list is dropped in Cleanup, which runs
 * only on managed disposal.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Base.Adapters
{
    public abstract class AdapterBase : RecyclerView.Adapter
    {
        protected IReadOnlyList<CellViewModelBase> CellViewModels { get; private set; }

        protected AdapterBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected AdapterBase() { }

        /// <summary>
        /// A null list yields zero items, so the adapter can be attached before SetData is called.
        /// </summary>
        public sealed override int ItemCount => CellViewModels?.Count ?? 0;

        public virtual void SetData(IReadOnlyList<CellViewModelBase> cellViewModels)
        {
            CellViewModels = cellViewModels;
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Only the upper bound is checked. With 3 items, index 2 passes and index 3 fails.
        /// </summary>
        protected bool IsPositionValid(int index)
        {
            return CellViewModels != null && CellViewModels.Count > index;
        }

        public sealed override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (!IsPositionValid(position))
            {
                return;
            }

            var item = CellViewModels[position];
            // This cast requires every holder created by subclasses to derive from ViewHolderBase,
            // or it throws InvalidCastException.
            var myViewHolder = (ViewHolders.ViewHolderBase)holder;
            myViewHolder.SetData(item);
        }

        /// <summary>
        /// Cleanup runs only for explicit disposal, after the base release, and not on the
        /// finalizer path.
        /// </summary>
        protected sealed override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (!disposing)
                return;

            Cleanup();
        }

        protected virtual void Cleanup()
        {
            CellViewModels = null;
        }

    }
}
