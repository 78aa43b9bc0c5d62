/*
 * Maps each cell view model in the adapter's list to one of six integer view types, and builds a
 * matching view holder for each type. GetItemViewType looks at the runtime class of the item at a
 * position. RecyclerView then passes that integer to OnCreateViewHolder, which inflates a layout
 * and wraps it in the holder class for that type. A link cell is shown with the image holder only
 * when it sits at position 0. Invalid positions fall back to the plain link type.
 */
using System;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.AccountPage;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Droid.Base.Adapters;
using DradaDor.Droid.Base.ListCells;

namespace DradaDor.Droid.Core.AccountMenu
{
    public class AccountMenuAdapter : AdapterBase
    {
        /// <summary>
        /// These ids are shared by GetItemViewType and OnCreateViewHolder, so each value must stay
        /// unique and have a case in the switch.
        /// </summary>
        const int ImageView = 0;
        const int LinkView = 1;
        const int NotificationView = 2;
        const int AppVersionView = 3;
        const int LogoutView = 4;
        const int HeaderView = 5;

        /// <summary>
        /// This JNI constructor is used when the runtime wraps an existing Java object.
        /// </summary>
        protected AccountMenuAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AccountMenuAdapter()
        {
        }

        public override int GetItemViewType(int position)
        {
            // This is the default for invalid positions and for unmatched cell view model classes,
            // so OnCreateViewHolder always receives a type it handles.
            int viewType = LinkView;

            if (IsPositionValid(position))
            {
                CellViewModelBase cellViewModel = CellViewModels[position];

                // The first matching `is` check wins, so reordering these checks changes the
                // result for any class that derives from another one listed here.
                if (cellViewModel is SwitchCellViewModelV2)
                {
                    viewType = NotificationView;
                }
                else if (cellViewModel is VersionCellViewModel)
                {
                    viewType = AppVersionView;
                }
                else if (cellViewModel is ButtonCellViewModelV2)
                {
                    viewType = LogoutView;
                }
                else if (cellViewModel is LinkCellViewModelV2)
                {
                    // A link cell at index 0 gets ImageView, while the same cell class at index 3
                    // gets LinkView.
                    if (position == 0)
                    {
                        viewType = ImageView;
                    }
                    else
                    {
                        viewType = LinkView;
                    }
                }
                else if (cellViewModel is AccountMenuHeaderCellViewModel)
                {
                    viewType = HeaderView;
                }
            }

            return viewType;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // This stays null only for a view type outside the switch, and every value
            // GetItemViewType returns has a case.
            RecyclerView.ViewHolder viewHolder = null;
            switch (viewType)
            {
                case ImageView:
                    viewHolder = new ImageLinkViewHolder(LayoutInflater.From(parent.Context).Inflate(2131558429, parent, false));
                    break;
                case NotificationView:
                    viewHolder = new SwitchViewHolderV2(LayoutInflater.From(parent.Context).Inflate(2131558430, parent, false));
                    break;
                case AppVersionView:
                    viewHolder = new VersionViewHolder(LayoutInflater.From(parent.Context).Inflate(2131558431, parent, false));
                    break;
                case LogoutView:
                    viewHolder = new ButtonViewHolder(LayoutInflater.From(parent.Context).Inflate(2131558445, parent, false));
                    break;
                case LinkView:
                    viewHolder = new LinkViewHolderV2(LayoutInflater.From(parent.Context).Inflate(2131558443, parent, false));
                    break;
                case HeaderView:
                    viewHolder = new AccountMenuHeadeViewHolder(LayoutInflater.From(parent.Context).Inflate(2131558428, parent, false));
                    break;
            }

            return viewHolder;
        }
    }
}
