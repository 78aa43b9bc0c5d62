/*
 * Supplies RecyclerView rows for the promotional banner list screen, inflating one layout per row
 * and wrapping it in a PromotionalBannerListItemViewHolder.
 */
using System;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Droid.Base.Adapters;

namespace DradaDor.Droid.Core.HomePage
{
    public class PromotionalBannersListAdapter: AdapterBase
    {
        public PromotionalBannersListAdapter()
        {
        }

        public PromotionalBannersListAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // viewType is not used, so every row gets this layout; attachToRoot is false because
            // RecyclerView adds the row itself, using parent for layout params.
            View t = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.item_promotional_banner_list, parent, false);
            return new PromotionalBannerListItemViewHolder(t);
        }
    }
}
