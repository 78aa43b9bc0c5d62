/*
 * Supplies RecyclerView rows for promotion banner sections, building each row from one layout with
 * a BannerSectionItemCellViewHolder; data handling comes from AdapterBase.
 */
using System;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Droid.Base.Adapters;

namespace DradaDor.Droid.Core.HomePage
{
    public class BannerSectionItemCellAdapter: AdapterBase
    {
        public BannerSectionItemCellAdapter()
        {
        }

        public BannerSectionItemCellAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // viewType is ignored, so every row uses the same layout; attachToRoot is false
            // because RecyclerView attaches the row itself, while parent still provides its layout
            // params.
            View t = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.item_cell_promotion_banner_section, parent, false);
            return new BannerSectionItemCellViewHolder(t);
        }
    }
}
