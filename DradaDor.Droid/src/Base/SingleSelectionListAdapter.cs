using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// The cells of a single-selection list: each one shows its title and a check mark while
    /// selected, and a tap runs the cell's main interaction (SimpleSelectableViewHolder).
    /// </summary>
    public class SingleSelectionListAdapter<TCell> : RecyclerView.Adapter
        where TCell : class, ISimpleSelectableCellViewModel
    {
        private IReadOnlyList<TCell> _items;

        public override int ItemCount => _items?.Count ?? 0;

        public void SetData(IReadOnlyList<TCell> items)
        {
            _items = items;
            NotifyDataSetChanged();
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.simple_selectable_cell, parent, false);
            return new SimpleSelectableViewHolder(view);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (_items == null || position >= _items.Count)
                return;

            ((SimpleSelectableViewHolder)holder).BindData(_items[position]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _items = null;

            base.Dispose(disposing);
        }
    }
}
