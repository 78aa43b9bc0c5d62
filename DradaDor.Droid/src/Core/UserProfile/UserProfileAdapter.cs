/*
 * Feeds the profile RecyclerView from a list of cell view models, choosing one of eight row
 * layouts by the runtime type of each cell. GetItemViewType maps a cell's class to a view-type
 * constant, and OnCreateViewHolder inflates the matching layout into the matching holder.
 * OnBindViewHolder then hands the cell at that position to the holder's BindData. SetDataForCells
 * replaces the whole list and tells the RecyclerView to rebind every row. ItemCount is zero until
 * SetDataForCells has been called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using DradaDor.Droid.Base.ListCells;

namespace DradaDor.Droid.Core.UserProfile
{
    public class UserProfileAdapter : RecyclerView.Adapter
    {
        IList<ICellViewModel> _cells;

        /// <summary>
        /// View-type ids shared by GetItemViewType and OnCreateViewHolder. Each must be distinct so
        /// the two methods agree on which holder a type creates.
        /// </summary>
        const int FirstNameView = 0;
        const int GroupTitleView = 1;
        const int GroupItemView = 2;
        const int EmptyItemView = 3;
        const int GrayedOutView = 4;
        const int GrayedOutFirstNameView = 5;
        const int DeleteAccoutView = 6;
        const int NativeBiometricsView = 7;

        public override int ItemCount => _cells?.Count ?? 0;

        public UserProfileAdapter()
        {
        }

        protected UserProfileAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override int GetItemViewType(int position)
        {
            // Types are tested in this order and the first match wins. Any other cell, or a
            // position at or past Count, makes the position itself the view type.
            if (_cells is not null && position < _cells?.Count)
            {
                var currentCell = _cells[position];
                if (currentCell is FirstNameCellViewModel)
                    return FirstNameView;

                if (currentCell is GroupTitleCellViewModel)
                    return GroupTitleView;

                if (currentCell is GroupItemCellViewModel)
                    return GroupItemView;

                if (currentCell is EmptyItemCellViewModel)
                    return EmptyItemView;

                if (currentCell is GrayedOutCellViewModel)
                    return GrayedOutView;

                if (currentCell is GrayedOutFirstNameCellViewModel)
                    return GrayedOutFirstNameView;

                if (currentCell is ButtonCellViewModel)
                    return DeleteAccoutView;

                if (currentCell is SwitchCellViewModel)
                    return NativeBiometricsView;
            }

            return position;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // A position outside the list is left unbound instead of throwing on the index.
            if (position >= _cells.Count || position < 0)
            {
                return;
            }

            var cell = _cells[position];

            // Switch cells go through SwitchViewHolder.BindData and return early; every other cell
            // is bound through ViewHolderBase. An as-cast that yields null skips binding silently.
            if (cell is SwitchCellViewModel)
            {
                (holder as SwitchViewHolder)?.BindData(cell);
                return;
            }

            (holder as ViewHolderBase)?.BindData(cell);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder = null;

            switch (viewType)
            {
                case FirstNameView:
                    // Each layout is inflated with attachToRoot false, because the RecyclerView
                    // attaches the row itself.
                    viewHolder = new FirstNameViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_user_profile_first_name, parent, false));
                    break;
                case GroupTitleView:
                    viewHolder = new GroupTitleViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_user_profile_group_title, parent, false));
                    break;
                case GroupItemView:
                    viewHolder = new GroupItemViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_user_profile_group_item, parent, false));
                    break;
                case NativeBiometricsView:
                    viewHolder = new SwitchViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_switch, parent, false));
                    break;
                case EmptyItemView:
                    viewHolder = new EmptyItemViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_user_profile_empty_item, parent, false));
                    break;
                case GrayedOutView:
                    viewHolder = new GrayedOutViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_user_profile_grayed_out, parent, false));
                    break;
                case GrayedOutFirstNameView:
                    viewHolder = new GrayedOutFirstNameViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_user_profile_grayed_out_first_name, parent, false));
                    break;
                case DeleteAccoutView:
                    var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_red_button, parent, false);

                    if (view is not null)
                    {
                        // The red button row is given MatchParent width and WrapContent height
                        // explicitly, replacing the layout parameters it was inflated with.
                        view.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                    }

                    viewHolder = new RedButtonViewHolder(view);
                    break;
            }

            // A viewType with no matching case returns null.
            return viewHolder;
        }

        public void SetDataForCells(IEnumerable<CellViewModelBase> cells)
        {
            // Copies the cell references into a new list, so later changes to the caller's
            // collection do not alter the adapter; NotifyDataSetChanged then rebinds all rows. A
            // null argument throws from the List constructor.
            _cells = new List<ICellViewModel>(cells);
            NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Only the managed list is dropped, and only on an explicit dispose.
                _cells = null;
            }
        }
    }
}
