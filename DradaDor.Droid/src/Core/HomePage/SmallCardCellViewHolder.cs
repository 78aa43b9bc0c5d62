/*
 * Binds a small card cell: a background colour and image chosen by card type, the product name, a
 * styled balance, and a card identifier and status dot. The identifier and status dot show only
 * when IsEngagementPageWithCsnOrPan is true. Controls are looked up once in FindControls and
 * null-checked before each use. Cleanup clears every reference.
 */
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using DradaDor.Core.Modules.Home;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.HomePage
{
     public class SmallCardCellViewHolder : ViewHolderBase<SmallCardCellViewModel>
    {
        private ConstraintLayout _cardLayout;
        private TextView _productText;
        private TextView _cardIdentifierText;
        private ImageView _productImage;
        private TextView _amountText;
        private View _status;

        public SmallCardCellViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);

            _cardLayout = itemView.FindViewById<ConstraintLayout>(Resource.Id.sd_layout);
            _productText = itemView.FindViewById<TextView>(Resource.Id.sd_product_txt);
            _productImage = itemView.FindViewById<ImageView>(Resource.Id.sd_product_img);
            _amountText = itemView.FindViewById<TextView>(Resource.Id.sd_amount_txt);
            _status = itemView.FindViewById<View>(Resource.Id.sd_status);
            _cardIdentifierText = itemView.FindViewById<TextView>(Resource.Id.cardIdentifierTxt);
        }

        public override void SetData(CellViewModelBase cellViewModel)
        {
            base.SetData(cellViewModel);

            // Cell models of any other type leave the views untouched.
            if (cellViewModel is not SmallCardCellViewModel viewModel) return;

            _cardLayout?.SetBackgroundColor(ColorHelper.GetCardTypeColor(viewModel.CardType, ItemView?.Context));
            _productImage?.SetImageDrawable(ImageHelper.GetCardTypeImage(viewModel.CardType, ItemView?.Context));

            if (_productText != null)
                _productText.Text = viewModel.CardProduct;
            if (_amountText != null)
                _amountText.TextFormatted = StyleHelper.GetUbuntuSmallBalanceAmountStyle(viewModel);
            if (_cardIdentifierText != null)
                _cardIdentifierText.Text = CellViewModel.CardIdentifier;

            // The status colour is applied whatever the visibility; the block below decides
            // whether it shows.
            if (_status != null)
                _status.Background = ColorHelper.GetColorToDrawable(CellViewModel.CardStatusColor, _status.Context);

            // `== true` treats a null CellViewModel like false, so both views are hidden. Gone
            // removes them from the layout rather than leaving empty space.
            if (CellViewModel?.IsEngagementPageWithCsnOrPan == true)
            {
                if (_cardIdentifierText != null)
                    _cardIdentifierText.Visibility = ViewStates.Visible;
                if (_status != null)
                    _status.Visibility = ViewStates.Visible;
            }
            else
            {
                if (_cardIdentifierText != null)
                    _cardIdentifierText.Visibility = ViewStates.Gone;
                if (_status != null)
                    _status.Visibility = ViewStates.Gone;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _cardLayout = null;
            _productText = null;
            _productImage = null;
            _amountText = null;
            _status = null;
            _cardIdentifierText = null;
        }
    }
}
