/*
 * Binds one row of the merchant QR payment summary, with a label on the left and an amount on the
 * right. FindControls looks up both text views in the item view, and SetupControls fills them from
 * the cell view model. After that, OnViewModelPropertyChanged refreshes only the amount. If
 * FindControls has not set the fields, SetupControls skips each block. Rows of type Total get a
 * bold text appearance on both views.
 */
#nullable enable

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Widget;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Droid.Core.Payment
{
    public class MerchantEmvQrCodeLeftTitleRightAmountViewHolder : ViewHolderBase<MerchantEmvQrCodeLeftTitleRightAmountCellViewModel>
    {
        /// <summary>
        /// Kept for colour resource lookups in SetupControls.
        /// </summary>
        private readonly Context _context;
        private TextView? _transactionLabelText;
        private TextView? _transactionRightText;

        protected override void FindControls(View? view)
        {
            base.FindControls(view);

            _transactionLabelText = ItemView.FindViewById<TextView>(Resource.Id.Payment_ScanQrMerchantEmvQrCode_ManualTransactionItemNameText);
            _transactionRightText = ItemView.FindViewById<TextView>(Resource.Id.Payment_ScanQrMerchantEmvQrCode_ManualTransactionItemValueText);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (CellViewModel == null)
            {
                return;
            }

            if (_transactionLabelText != null)
            {
                _transactionLabelText.Text = CellViewModel.Label ?? string.Empty;
                // The view model's Color is turned into an Android colour through ColorHelper with
                // the stored context.
                _transactionLabelText.SetTextColor(ColorHelper.GetResourceColor(CellViewModel.Color, _context));
                // The bold style is applied only for Total; other item types leave the view's
                // current appearance as it is.
                SetTextViewStyleForTransactionTotalIfNeeded(_transactionLabelText, CellViewModel.TransactionItemType);
            }

            if (_transactionRightText != null)
            {
                SetTextViewStyleForTransactionTotalIfNeeded(_transactionRightText, CellViewModel.TransactionItemType);
                SetAmountValue();
            }
        }

        protected override void OnViewModelPropertyChanged(string? propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only a change to the currency symbol or the amount re-renders the amount text; a
            // later label or colour change is not picked up here.
            if (propertyName == nameof(CellViewModel.IsoCurrencySymbol)
                || propertyName == nameof(CellViewModel.Amount))
            {
                SetAmountValue();
            }
        }

        private void SetAmountValue()
        {
            if (_transactionRightText == null)
            {
                return;
            }

            // A null cell view model gives null text, which empties the view.
            _transactionRightText.Text = CellViewModel?.AmountWithCurrency;
        }

        private static void SetTextViewStyleForTransactionTotalIfNeeded(TextView textView, MerchantEmvQrCodeTransactionItemType transactionType)
        {
            if (transactionType == MerchantEmvQrCodeTransactionItemType.Total)
            {
                TextViewCompat.SetTextAppearance(textView, Resource.Style.BoldNormalMedium);
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _transactionLabelText = null;
            _transactionRightText = null;
        }

        public MerchantEmvQrCodeLeftTitleRightAmountViewHolder(Context context, View itemView)
            : base(itemView)
        {
            _context = context;
        }
    }
}
