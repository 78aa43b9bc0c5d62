/*
 * Feeds a RecyclerView with a mixed list of cell view models. SetDataForCells copies the cells and
 * redraws everything. GetItemViewType maps each cell's runtime type to one of three view-type
 * constants, and OnCreateViewHolder inflates the matching layout and holder. OnBindViewHolder then
 * passes the cell to the holder through ViewHolderBase.BindData. Dispose calls Cleanup on each
 * stored cell and clears the list.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace DradaDor.Droid.Core.Payment;

public class MerchantEmvQrCodeTransactionStatusAdapter : RecyclerView.Adapter
{
    #region Fields

    /// <summary>
    /// Stays null until SetDataForCells runs, and ItemCount reports 0 in that state.
    /// </summary>
    private IList<ICellViewModel>? _cells;
    /// <summary>
    /// These are the view-type ids that GetItemViewType returns and OnCreateViewHolder switches on,
    /// so both methods must use the same values.
    /// </summary>
    private const int TitleInformationView = 0;
    private const int SubTitleInformationView = 1;
    private const int StatusImageView = 2;

    #endregion

    #region RecyclerView.Adapter Overridden Methods

    public override int ItemCount => _cells?.Count ?? 0;

    #endregion

    #region Constructor

    public MerchantEmvQrCodeTransactionStatusAdapter()
    {
    }

    #endregion

    #region RecyclerView.Adapter Overridden Methods

    public override int GetItemViewType(int position)
    {
        if (_cells is not null && position < _cells?.Count)
        {
            var item = _cells[position];

            switch (item)
            {
                case MerchantEmvQrCodeTransactionTitleInformationCellViewModel:
                    return TitleInformationView;

                case MerchantEmvQrCodeTransactionStatusCellViewModel:
                    return StatusImageView;

                case MerchantEmvQrCodeTransactionSubTitleInformationCellViewModel:
                    return SubTitleInformationView;

            }
        }

        // A cell of any other type uses its position as the view type. OnCreateViewHolder only
        // builds a holder for that value when it is 0, 1 or 2.
        return position;
    }

    public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
    {
        // Rejects positions outside the stored list. _cells is taken as set, because binding only
        // happens once SetDataForCells has made ItemCount non-zero.
        if (position >= _cells!.Count || position < 0)
        {
            return;
        }

        var row = _cells[position];

        // Holders that are not ViewHolderBase are left unbound.
        if (holder is ViewHolderBase viewHolderBase)
        {
            viewHolderBase.BindData(row);
        }
    }

    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        RecyclerView.ViewHolder? viewHolder = null;
        switch (viewType)
        {
            case TitleInformationView:
                // Inflate is called with attachToRoot false because RecyclerView attaches the row
                // to the parent itself.
                viewHolder = new MerchantEmvQrCodeTransactionTitleInformationCellViewHolder(LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.cell_merchant_emv_information_title, parent, false));
                break;

            case StatusImageView:
                viewHolder = new MerchantEmvQrCodeTransactionImageStatusCellViewHolder(LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.cell_merchant_emv_result_transation_status, parent, false));
                break;

            case SubTitleInformationView:
                viewHolder = new MerchantEmvQrCodeTransactionSubTitleInformationCellViewHolder(LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.cell_merchant_emv_information_subtitle, parent, false));
                break;
        }

        return viewHolder!;
    }

    #endregion

    #region Public Methods

    public void SetDataForCells(IEnumerable<CellViewModelBase> cells)
    {
        // Copying into a new list means later changes to the caller's sequence do not reach the
        // adapter until this method is called again.
        _cells = new List<ICellViewModel>(cells);
        // Redraws every row, because there is no per-item change tracking.
        NotifyDataSetChanged();
    }

    #endregion

    #region IDisposable

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);

        // Each cell gets its Cleanup call before the list reference is dropped.
        if (_cells is not null)
        {
            foreach (var cell in _cells)
            {
                cell?.Cleanup();
            }

            _cells = null;
        }
    }

    #endregion
}
