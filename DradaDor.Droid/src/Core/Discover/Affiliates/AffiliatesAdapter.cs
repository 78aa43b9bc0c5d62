/*
 * Gives each row an affiliate view type and inflates the matching holder, so Empty cells and
 * Affiliate cells get different layouts. GetItemViewType and OnCreateViewHolder must agree,
 * because the int returned by the first is cast back to AffiliatesCellType in the second.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.Discover.Affiliates;
using System;

namespace DradaDor.Droid.Core.Discover.Affiliates
{
    public class AffiliatesAdapter : AffiliatesAdapterBase
    {
        /// <summary>
        /// The Android runtime uses this JNI constructor to rebuild the managed wrapper around an
        /// existing Java adapter object.
        /// </summary>
        protected AffiliatesAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
        : base(javaReference, transfer)
        {
        }

        public AffiliatesAdapter() : base(false)
        {
        }

        public override int GetItemViewType(int position)
        {
            // Zero is returned for invalid positions, for cell types that are not an
            // AffiliatesCellType, and for enum values not listed in the switch.
            var viewType = 0;

            if (!IsPositionValid(position))
            {
                return viewType;
            }

            viewType = CellViewModels[position].CellType is AffiliatesCellType cellType ? cellType switch
            {
                AffiliatesCellType.Empty => (int)AffiliatesCellType.Empty,
                AffiliatesCellType.Affiliate => (int)AffiliatesCellType.Affiliate,
                _ => viewType,
            } : viewType;

            return viewType;
        }


        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder = null;

            // Any view type other than the two handled values leaves viewHolder null.
            switch ((AffiliatesCellType)viewType)
            {
                case AffiliatesCellType.Empty:
                    viewHolder = new EmptyViewHolder(InflateEmptyCell(parent));
                    break;
                case AffiliatesCellType.Affiliate:
                    viewHolder = new AffiliateViewHolder(InflateAffiliateCell(parent));
                    break;
            }

            return viewHolder;
        }
    }
}
