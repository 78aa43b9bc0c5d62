/*
 * Supplies the rows of the transaction-status list from the CellViewModels collection of this
 * partial class. GetItemViewType maps a simple text, separator or left-title/right-amount cell to
 * one of three local view-type ids. OnCreateViewHolder inflates the matching layout and holder for
 * that id, and OnBindViewHolder passes the cell at that position to the holder's BindData. Unlike
 * the payment adapter, Dispose only calls the base and does not touch the cells.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;
using DradaDor.Core.Modules.Payment;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Payment
{
    public partial class MerchantEmvQrCodeTransactionStatusAdapter : RecyclerView.Adapter
    {
        #region Properties

        /// <summary>
        /// These ids only need to agree within this adapter. For example, a separator cell is 0
        /// here, and its holder is built by the SeparatorView case.
        /// </summary>
        private const int SeparatorView = 0;
        private const int SimpleTextView = 1;
        private const int LeftTitleRightAmountView = 2;
        /// <summary>
        /// Reports 0 while CellViewModels is null, so no rows are requested.
        /// </summary>
        public override int ItemCount => CellViewModels?.Count ?? 0;
        #endregion

        public MerchantEmvQrCodeTransactionStatusAdapter() { }

        public override int GetItemViewType(int position)
        {
            if (CellViewModels == null)
            {
                return position;
            }
            // There is no bounds check here, because the RecyclerView asks only for positions
            // below ItemCount.
            var cell = CellViewModels[position];
            // Independent ifs return on the first match, so their order matters only for a cell
            // that derives from more than one of these types.
            if (cell is SimpleTextCellViewModel)
                return SimpleTextView;
            if (cell is MerchantEmvQrCodeSeparatorCellViewModel)
                return SeparatorView;
            if (cell is MerchantEmvQrCodeLeftTitleRightAmountCellViewModel)
                return LeftTitleRightAmountView;
            return position;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Out-of-range positions are skipped, and the holder stays unchanged.
            if (position >= CellViewModels.Count || position < 0)
            {
                return;
            }
            ICellViewModel cellItem = CellViewModels[position];
            if (holder is ViewHolderBase viewHolderBase)
            {
                viewHolderBase.BindData(cellItem);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Returns null when there is no parent, and also for a viewType outside the three
            // cases.
            if(parent == null)
            {
                return null;
            }
            switch (viewType)
            {
                case SimpleTextView:
                    var itemTextBoxView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_simple_text, parent, false);
                    // Each case returns its holder at once, so no case falls through to the null
                    // at the end.
                    var simpleTextViewHolder = new SimpleTextViewHolder(parent.Context, itemTextBoxView);
                    return simpleTextViewHolder;
                case SeparatorView:
                    var separatorView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_separator, parent, false);
                    var separatorViewHolder = new SeparatorViewHolder(parent.Context, separatorView);
                    return separatorViewHolder;
                case LeftTitleRightAmountView:
                    var leftTitleRightAmountCell = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_merchant_emv_qr_left_title_right_amount, parent, false);
                    var leftTitleRightAmountViewHolder = new MerchantEmvQrCodeLeftTitleRightAmountViewHolder(parent.Context, leftTitleRightAmountCell);
                    return leftTitleRightAmountViewHolder;

            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
