/*
 * Shows a single read-only text row. Unlike the field holders, it takes an inflated layout, finds
 * its TextView by id in FindControls, and fills it from the cell view model's Information in
 * SetupControls.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.DeliveryDetails
{
    public class AddressInformationViewHolder: ViewHolderBase<AddressInformationCellViewModel>
    {
        private TextView _deliveryDetailsInformationTextView;

        public AddressInformationViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            // The lookup runs on ItemView, the inflated row passed to the constructor.
            _deliveryDetailsInformationTextView = ItemView.FindViewById<TextView>(Resource.Id.delivery_address_information_textview);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_deliveryDetailsInformationTextView is not null)
            {
                // A missing view model or a null Information shows an empty string instead of
                // failing.
                _deliveryDetailsInformationTextView.Text = CellViewModel?.Information ?? string.Empty;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _deliveryDetailsInformationTextView?.Dispose();
            _deliveryDetailsInformationTextView = null;
        }
    }
}
