/*
 * Feeds the opt-in list to a RecyclerView from a private copy of cell view models supplied through
 * SetOptIns. GetItemViewType maps each model's class and CellType to an integer view type.
 * OnCreateViewHolder inflates the matching layout and holder for that type, and OnBindViewHolder
 * hands the model at a position to the holder when the holder's class fits. The item count is
 * cached from the copy, and each SetOptIns call replaces both and asks the RecyclerView to rebind
 * everything.
 */
#region

using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.OptIn;
using DradaDor.Models.Enums.OptIn;

#endregion

namespace DradaDor.Droid.Core.OptIns
{
    public class OptInsListAdapter : RecyclerView.Adapter
    {
        #region Constants

        /// <summary>
        /// These are the view type codes returned by GetItemViewType and switched on in
        /// OnCreateViewHolder. NoneCellView has no case there, so that type gets no holder created.
        /// </summary>
        private const int NoneCellView = 0;
        private const int TitleCellView = 1;
        private const int CategoryCellView = 2;
        private const int SwitchCellView = 3;
        private const int FooterCellView = 4;

        #endregion
        #region Attributes & properties

        private List<CellViewModelBase> _cellVMs;
        private int _itemCount;

        public override int ItemCount => _itemCount;

        #endregion

        #region Constructors / Destructor

        /// <summary>
        /// This is the constructor the Java binding layer uses when it wraps an existing native
        /// adapter instance.
        /// </summary>
        protected OptInsListAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public OptInsListAdapter()
        {
        }

        #endregion

        #region Public and Override methods

        public override int GetItemViewType(int position)
        {
            var viewType = NoneCellView;
            // Before SetOptIns has run, _cellVMs is null, the lookup yields null, and the type
            // stays NoneCellView.
            var cellViewModel = _cellVMs?[position];

            switch (cellViewModel)
            {
                case OptInSwitchCellViewModel _:
                    viewType = SwitchCellView;
                    break;
                // Title and Category text cells get separate codes, and therefore separate
                // layouts, but share OptInTextViewHolder. Any other CellType stays NoneCellView.
                case OptInTextCellViewModel oipTextCellViewModel:
                {
                    if (oipTextCellViewModel.CellType == OptInCellType.Title)
                    {
                        viewType = TitleCellView;
                    }
                    else if (oipTextCellViewModel.CellType == OptInCellType.Category)
                    {
                        viewType = CategoryCellView;
                    }

                    break;
                }
                // Link text cells get a view type only when their CellType is Footer.
                case OptInLinkTextCellViewModel optInLinkText:
                    if (optInLinkText.CellType == OptInCellType.Footer)
                    {
                        viewType = FooterCellView;
                    }
                    break;
            }

            return viewType;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder result = null;

            switch (viewType)
            {
                case SwitchCellView:
                    // Passing false for attachToRoot lets the RecyclerView attach the inflated
                    // view itself.
                    result = new OptInSwitchViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.OptinListSwitchCell, parent, false));
                    break;
                case TitleCellView:
                    result = new OptInTextViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.OptinListTitleCell, parent, false));
                    break;
                case CategoryCellView:
                    result = new OptInTextViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.OptinListCategoryTitleCell, parent, false));
                    break;
                case FooterCellView:
                    result = new OptInLinkTextViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.OptinListLinkTextCell, parent, false));
                    break;
            }

            return result;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (position > ItemCount) return;

            var cellViewModel = _cellVMs?[position];
            // Each case binds only when the holder is the class created for that model. A
            // mismatched or null holder is left unbound instead of throwing.
            switch (cellViewModel)
            {
                case OptInSwitchCellViewModel switchCell:
                    (holder as OptInSwitchViewHolder)?.BindData(switchCell);
                    break;
                case OptInTextCellViewModel textCell:
                    if (!(holder is OptInTextViewHolder optInTextCell)) { return; }
                    optInTextCell.BindData(textCell);
                    break;
                case OptInLinkTextCellViewModel linkTextCell:
                    (holder as OptInLinkTextViewHolder)?.BindData(linkTextCell);
                    break;
            }
        }
        public void SetOptIns(List<CellViewModelBase> cellViewModels)
        {
            // The incoming list is copied, so later changes to the caller's list do not reach the
            // adapter until SetOptIns is called again. A null list becomes an empty one, which
            // gives an item count of zero.
            _cellVMs = cellViewModels == null ? new List<CellViewModelBase>() : new List<CellViewModelBase>(cellViewModels);

            _itemCount = _cellVMs.Count;
            NotifyDataSetChanged();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing state on managed disposal makes ItemCount report zero afterwards.
                _itemCount = 0;
                _cellVMs = null;
            }

            base.Dispose(disposing);
        }

    }
}
