/*
 * Supplies the sideways list of small wallet cards inside the multi-wallet home cell. Every
 * position reports the same card view type, and each holder is built from the small card layout.
 */
using System;
using AndroidX.RecyclerView.Widget;
using Android.Runtime;
using Android.Views;
using DradaDor.Droid.Base.Adapters;

namespace DradaDor.Droid.Core.HomePage.MultiWallet;

public class MultipleMultiWalletCardsCellAdapter: AdapterBase
{
    #region Ctor

    public MultipleMultiWalletCardsCellAdapter() { }

    public MultipleMultiWalletCardsCellAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    #endregion

    public override int GetItemViewType(int position)
    {
        return (int)ViewTypesEnum.Card;
    }

    public override RecyclerView.ViewHolder? OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        // The parent is passed only to supply layout params, with attachToRoot false because
        // RecyclerView attaches the row itself. The ?. hands null to the holder if no inflater is
        // found.
        return new MultiWalletSmallCardCellViewHolder(LayoutInflater
            .From(parent.Context)?.Inflate(Resource.Layout.control_home_small_card_element, parent, false));
    }
}
