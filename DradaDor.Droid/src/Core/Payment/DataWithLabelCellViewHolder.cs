/*
 * Binds a two-text cell. The Label and Content of a DataWithLabelCellViewModel go into the
 * groupLabel and groupValue text views. FindControls looks those views up from the item view, and
 * Cleanup releases them.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Payment
{
    public class DataWithLabelCellViewHolder : ViewHolderBase<DataWithLabelCellViewModel>
    {
        #region Properties

        private TextView _groupLabel;
        private TextView _groupText;
        #endregion

        public DataWithLabelCellViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _groupLabel = ItemView.FindViewById<TextView>(Resource.Id.groupLabel);
            _groupText = ItemView.FindViewById<TextView>(Resource.Id.groupValue);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (CellViewModel == null)
            {
                return;
            }
            if (_groupLabel != null)
            {
                // A null Label or Content is shown as empty text rather than passing null to the
                // view.
                _groupLabel.Text = CellViewModel.Label ?? string.Empty;
            }

            if (_groupText != null)
            {
                _groupText.Text = CellViewModel.Content ?? string.Empty;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            // Once these references are cleared, SetupControls does nothing to the views, because
            // it checks each field for null before writing.
            _groupLabel = null;
            _groupText = null;
        }
    }
}
