/*
 * Feeds a RecyclerView with a list of cell view models and picks each row's layout and view holder
 * from the runtime type of its model. SetData stores the list and its count and asks for a full
 * refresh. RecyclerView then calls GetItemViewType, OnCreateViewHolder and OnBindViewHolder for
 * each position, and all three index the same stored list. The view-type constants are the shared
 * key between type selection and holder creation, so both switches must agree. Until SetData runs
 * the list is null and the count is zero, so RecyclerView requests no rows.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Java.Lang;
using DradaDor.Base.ViewModels;
using Java.Interop;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Droid.Base.ListCells;
using Type = System.Type;

namespace DradaDor.Droid.Core.MorePage
{
    public class MorePageAdapter: RecyclerView.Adapter
    {
        /// <summary>
        /// View-type codes returned by GetItemViewType and switched on in OnCreateViewHolder. They
        /// must stay distinct, because each one selects exactly one layout.
        /// </summary>
        private const int ImageView = 0;
        private const int LinkView = 1;
        private const int NotificationView = 2;
        private const int AppVersionView = 3;
        private const int LogoutView = 4;
        
        /// <summary>
        /// Holds the caller's list by reference. Items added to it later are not shown until
        /// SetData runs again, because the count below is cached.
        /// </summary>
        List<CellViewModelBase> _cellViewModels;
        /// <summary>
        /// Cached Count of the list, so ItemCount is zero before the first SetData and after
        /// Dispose.
        /// </summary>
        private int _itemCount = 0;

        public override int ItemCount => _itemCount;

        /// <summary>
        /// Constructor the Java interop layer uses when it wraps an existing Java-side object.
        /// </summary>
        protected MorePageAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(
            javaReference,
            transfer)
        {
        }

        public MorePageAdapter()

        {
        }

        /// <summary>
        /// Maps the model type to a view-type code, and model types not listed fall back to
        /// LinkView. A LinkCellViewModel at position 0 gets ImageView and so the first-cell layout;
        /// the same model at position 3 gets LinkView.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            int resource = LinkView;

            switch (_cellViewModels[position])
            {
                case SwitchCellViewModel _:
                    resource = NotificationView;
                    break;
                case AppVersionCellViewModel _:
                    resource = AppVersionView;
                    break;
                case ButtonCellViewModel _:
                    resource = LogoutView;
                    break;
                case LinkCellViewModel _:
                    resource = position == 0 ? ImageView : LinkView;
                    break;
            }
            
            return resource;
        }

        /// <summary>
        /// Inflates the layout for the code chosen in GetItemViewType without attaching it to the
        /// parent, because RecyclerView attaches it itself. ImageView and LinkView both build a
        /// LinkViewHolder and differ only in layout. An unrecognised code leaves the holder null.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder = null;

            switch (viewType)
            {
                case ImageView:
                    viewHolder = new LinkViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.viewholder_more_page_first_cell, parent, false));
                    break;
                case LinkView:
                    viewHolder = new LinkViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.viewholder_more_page_link, parent, false));
                    break;
                case NotificationView:
                    viewHolder = new SwitchViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.viewholder_more_page_notification_switch, parent, false));
                    break;
                case AppVersionView:
                    viewHolder = new AppVersionViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.viewholder_more_page_app_version, parent, false));
                    break;
                case LogoutView:
                    viewHolder = new RedButtonViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.view_red_button, parent, false));
                    break;
            }
                
            return viewHolder;
        }

        /// <summary>
        /// Binds only when the model type and the holder type match. A mismatch, or a model type
        /// not listed here, leaves a recycled holder showing whatever it last bound.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            switch (_cellViewModels[position])
            {
                case LinkCellViewModel cellViewModel when holder is LinkViewHolder linkViewHolder: 
                    linkViewHolder.BindData(cellViewModel);
                    break;
                case SwitchCellViewModel cellViewModel when holder is SwitchViewHolder switchViewHolder:
                    switchViewHolder.BindData(cellViewModel);
                    break;
                case AppVersionCellViewModel cellViewModel when holder is AppVersionViewHolder appVersionViewHolder:
                    appVersionViewHolder.BindData(cellViewModel);
                    break;
                case ButtonCellViewModel cellViewModel when holder is RedButtonViewHolder redButtonViewHolder:
                    redButtonViewHolder.BindData(cellViewModel);
                    break;
            }
        }

        /// <summary>
        /// A null list is replaced with an empty one, so the count is zero instead of the item
        /// methods indexing null. NotifyDataSetChanged redraws every row, because no finer change
        /// information is kept.
        /// </summary>
        public void SetData(List<CellViewModelBase> data)
        {
            _cellViewModels = data ?? new List<CellViewModelBase>();
            _itemCount = _cellViewModels.Count;

            NotifyDataSetChanged();
        }
        
        /// <summary>
        /// Clears the list and count only on explicit disposal, so any later query sees zero items.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _itemCount = 0;
                _cellViewModels = null;
            }
            base.Dispose(disposing);
        }
    }
}
