/*
 * Feeds the EMV QR payment screen's RecyclerView from a list of cell view models. SetDataForCells
 * copies the given cells and refreshes the whole list. GetItemViewType then maps each cell's
 * concrete view-model type to one of eight view-type constants. OnCreateViewHolder inflates the
 * matching layout and holder for that constant, and OnBindViewHolder hands the cell at that
 * position to the holder through ViewHolderBase.BindData. The constants returned by
 * GetItemViewType must stay in step with the cases in OnCreateViewHolder. Dispose calls Cleanup on
 * every cell it still holds and then drops the list.
 */
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Payment;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace DradaDor.Droid.Core.Payment
{
    public class MerchantEmvQrCodeTransactionPaymentAdapter : RecyclerView.Adapter
    {
        #region Properties

        /// <summary>
        /// Null until SetDataForCells runs; while it is null ItemCount reports 0, so no rows are
        /// requested.
        /// </summary>
        private IList<ICellViewModel> _cells;
        /// <summary>
        /// These type ids are local to this adapter. The status adapter numbers its types
        /// separately, so a value such as 0 or 5 means different layouts in the two adapters.
        /// </summary>
        private const int DataWithLabelView = 0;
        private const int TermsAndConditionView = 1;
        private const int TitleInformationView = 2;
        private const int EditableAmountView = 3;
        private const int FixedAmountView = 4;
        private const int SeparatorView = 5;
        private const int LeftTitleRightAmountView = 6;
        private const int EmptyCellView = 7;
        public override int ItemCount => _cells?.Count ?? 0;
        #endregion

        public MerchantEmvQrCodeTransactionPaymentAdapter() { }

        public override int GetItemViewType(int position)
        {
            if (_cells == null || position >= _cells?.Count)
            {
                return position;
            }
            var cell = _cells[position];
            // The checks run in order and the first match wins. An amount cell yields one of two
            // ids: IsAmountEditable true gives 3 (EditableAmountView) and false gives 4
            // (FixedAmountView), and each id builds a different holder class and layout.
            if (cell is DataWithLabelCellViewModel)
                return DataWithLabelView;
            else if (cell is SimpleTermsAndConditionCellViewModel)
                return TermsAndConditionView;
            else if (cell is MerchantEmvQrCodeTitleInformationCellViewModel)
                return TitleInformationView;
            else if (cell is MerchantEmvQrCodeAmountCellViewModel amountCellViewModel)
                return amountCellViewModel.IsAmountEditable ? EditableAmountView : FixedAmountView;
            else if (cell is MerchantEmvQrCodeSeparatorCellViewModel)
                return SeparatorView;
            else if (cell is MerchantEmvQrCodeLeftTitleRightAmountCellViewModel)
                return LeftTitleRightAmountView;
            else if (cell is MerchantEmvQrCodeEmptyCellViewModel)
                return EmptyCellView;
            return position;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Positions outside 0..Count-1 are ignored, and the holder keeps whatever it showed
            // before.
            if (position >= _cells.Count || position < 0)
            {
                return;
            }
            ICellViewModel cellItem = _cells[position];
            // Only holders that derive from ViewHolderBase receive data; any other holder is left
            // unbound.
            if (holder is ViewHolderBase viewHolderBase)
            {
                viewHolderBase.BindData(cellItem);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder selectedView = null;
            // Without a parent there is no Context to inflate with, so null is returned. A
            // viewType that matches no case also leaves the result null.
            if (parent == null)
            {
                return selectedView;
            }
            switch (viewType)
            {
                case DataWithLabelView:
                    // Inflating with attachToRoot false lets the RecyclerView attach the row
                    // itself while the parent's layout parameters are still applied.
                    selectedView = new DataWithLabelCellViewHolder(LayoutInflater.From(parent.Context)
                        .Inflate(Resource.Layout.cell_data_with_label, parent, false));
                    break;
                case TermsAndConditionView:
                    var termsAndConditionView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_simple_termsAndCondition, parent, false);
                    // Some holders take the parent's context as well as the view, while others
                    // take only the view. The constructor used here must match the holder class.
                    selectedView = new SimpleTermsAndConditionCellViewHolder(parent.Context, termsAndConditionView);
                    break;
                case TitleInformationView:
                    var titleInformationView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_merchant_emv_qrCode_title_information, parent, false);
                    selectedView = new MerchantEmvQrCodeTitleInformationCellViewHolder(parent.Context, titleInformationView);
                    break;
                case FixedAmountView:
                    selectedView = new MerchantEmvQrCodeWithFixedAmountCellViewHolder(LayoutInflater.From(parent.Context)
                    .Inflate(Resource.Layout.cell_merchant_emv_qrCode_with_fixed_amount, parent, false));
                    break;
                case EditableAmountView:
                    selectedView = new MerchantEmvQrCodeWithEditableAmountCellViewHolder(LayoutInflater.From(parent.Context)
                    .Inflate(Resource.Layout.cell_merchant_emv_qrCode_with_editable_amount, parent, false));
                    break;
                case SeparatorView:
                    var separatorView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_separator, parent, false);
                    selectedView = new SeparatorViewHolder(parent.Context, separatorView);
                    break;
                case LeftTitleRightAmountView:
                    var leftTitleRightAmountCell = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_merchant_emv_qr_left_title_right_amount, parent, false);
                    selectedView = new MerchantEmvQrCodeLeftTitleRightAmountViewHolder(parent.Context, leftTitleRightAmountCell);
                    break;
                case EmptyCellView:
                    selectedView = new MerchantEmvEmptyViewHolder(LayoutInflater.From(parent.Context)
                    .Inflate(Resource.Layout.cell_merchant_emv_qrCode_height, parent, false));
                    break;
            }
            return selectedView;
        }

        public void SetDataForCells(IEnumerable<CellViewModelBase> cells)
        {
            // The sequence is copied into a new list, so later changes to the caller's collection
            // are not seen until the next call. A null argument makes the List constructor throw.
            _cells = new List<ICellViewModel>(cells);
            // No finer change information is tracked, so every row is rebound.
            NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Every cell still held gets Cleanup before the list is dropped, so cells passed to
            // SetDataForCells are cleaned up when this adapter is disposed.
            if (_cells != null)
            {
                foreach (var cell in _cells)
                {
                    cell.Cleanup();
                }
            }
            _cells = null;
        }
    }
}
