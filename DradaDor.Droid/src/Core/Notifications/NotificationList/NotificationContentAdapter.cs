/*
 * RecyclerView adapter for the notification list that turns each cell view model's cell type into
 * a view type and builds the matching view holder. Notification cells inflate the content layout,
 * the empty-screen cell inflates its own layout, and any other type, including invalid positions
 * or null cells, becomes a bare placeholder view. The list data itself (CellViewModels and
 * position checks) comes from AdapterBase.
 */
using System;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.NotificationList;
using DradaDor.Droid.Base.Adapters;
using DradaDor.Droid.Core.HomePage;

namespace DradaDor.Droid.Core.Notifications.NotificationList
{
    public class NotificationContentAdapter : AdapterBase
    {
        public NotificationContentAdapter()
        {
        }

        /// <summary>
        /// JNI constructor used by the Android runtime when it recreates the managed peer of an
        /// existing Java object.
        /// </summary>
        public NotificationContentAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override int GetItemViewType(int position)
        {
            // Out-of-range positions and null entries both map to Default, so OnCreateViewHolder
            // always gets a type it can handle.
            if (!IsPositionValid(position)) return (int)NotificationListCellType.Default;

            if (CellViewModels[position] == null) return (int)NotificationListCellType.Default;

            // The cell type is passed through NotificationListCellType and then int, so its
            // numeric value becomes the view type.
            return (int)(NotificationListCellType)CellViewModels[position].CellType;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder;

            switch ((NotificationListCellType)viewType)
            {
                case NotificationListCellType.Notification:
                    var inflatedView = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.notification_content_cell_view_holder, parent, false);
                    // This holder receives the parent's context as well, because it needs it to
                    // load fonts for the unread state.
                    viewHolder = new NotificationContentCellViewHolder(parent.Context, inflatedView);
                    break;
                case NotificationListCellType.EmptyScreen:
                    viewHolder = new NotificationEmptyScreenContentCellViewHolder(LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.notification_empty_screen_content_cell_view_holder, parent, false));
                    break;
                case NotificationListCellType.Default:
                default:
                    // Any unknown type still gets a holder, an empty View, so RecyclerView never
                    // receives null.
                    viewHolder = new DefaultViewHolder(new View(parent.Context));
                    break;
            }

            return viewHolder;
        }
    }
}
