/*
 * Binds one small card, with its identifier, inside a row of cards. The card type sets the
 * background colour and the product image, and the view shows the product name, a styled balance,
 * the identifier text and a status drawable made from the status colour. SetData does all of this
 * after confirming the model type, and each view is written only if the layout provides it.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Helpers;
using DradaDor.Droid.Base.ViewHolders;
using AndroidX.ConstraintLayout.Widget;

namespace DradaDor.Droid.Core.HomePage;

public class SmallCardCellWithCardIdentifierViewHolder : ViewHolderBase<SmallCardCellViewModel>
{
    private ConstraintLayout? _cardLayout;
    private TextView? _productText;
    private TextView? _cardIdentifierText;
    private ImageView? _productImage;
    private TextView? _amountText;
    /// <summary>
    /// Status indicator; each bind replaces its background with a drawable made from the card
    /// status colour.
    /// </summary>
    private View? _status;

    public SmallCardCellWithCardIdentifierViewHolder(View itemView)
        : base(itemView)
    {
    }

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        _cardLayout = itemView.FindViewById<ConstraintLayout>(Resource.Id.small_card_layout);
        _productText = itemView.FindViewById<TextView>(Resource.Id.product);
        _productImage = itemView.FindViewById<ImageView>(Resource.Id.product_image);
        _amountText = itemView.FindViewById<TextView>(Resource.Id.amount_text);
        _status = itemView.FindViewById<View>(Resource.Id.status);
        _cardIdentifierText = itemView.FindViewById<TextView>(Resource.Id.card_identifier_text);
    }

    public override void SetData(CellViewModelBase cellViewModel)
    {
        base.SetData(cellViewModel);

        if (cellViewModel is not SmallCardCellViewModel smallCardCellViewModel)
        {
            return;
        }

        // ItemView?.Context passes null to the helpers when the item view is missing.
        _cardLayout?.SetBackgroundColor(ColorHelper.GetCardTypeColor(smallCardCellViewModel.CardType, ItemView?.Context));

        if (_productImage != null)
        {
            // Uses the card-type image, not the universe image used by the big card cell.
            _productImage.SetImageDrawable(ImageHelper.GetCardTypeImage(smallCardCellViewModel.CardType, ItemView?.Context));
        }

        if (_productText != null)
        {
            _productText.Text = smallCardCellViewModel.CardProduct;
        }

        if (_amountText != null)
        {
            // Styled text built from the whole view model, using the small-card variant of the
            // balance style.
            _amountText.TextFormatted = StyleHelper.GetUbuntuSmallBalanceAmountStyle(smallCardCellViewModel);
        }

        if (_cardIdentifierText != null)
        {
            _cardIdentifierText.Text = CellViewModel.CardIdentifier;
        }

        if (_status is not null)
        {
            // The drawable is built with the status view's own Context.
            _status.Background = ColorHelper.GetColorToDrawable(CellViewModel.CardStatusColor, _status.Context);
        }
    }

    /// <summary>
    /// Sets all six view fields to null after base cleanup.
    /// </summary>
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
