/*
 * Adapter whose rows all share one layout and one holder type. Every position reports view type 0,
 * and each holder it creates is a SmallCardCellWithCardIdentifierViewHolder.
 */
using Android.Runtime;
using Android.Views;
using Java.Lang;
using DradaDor.Droid.Base.Adapters;
using AndroidX.RecyclerView.Widget;

namespace DradaDor.Droid.Core.HomePage
{
    public class MultipleCardsWithIdentifierCellAdapter : AdapterBase
    {
        public MultipleCardsWithIdentifierCellAdapter() : base()
        {
        }

        public MultipleCardsWithIdentifierCellAdapter(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override int GetItemViewType(int position)
        {
            return 0;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Inflating with attachToRoot false leaves it to the RecyclerView to add the row view
            // to the parent.
            return new SmallCardCellWithCardIdentifierViewHolder(LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.multiple_cards_with_identifier_cell, parent, false));
        }
    }
}
