/*
 * Binds one small card cell in a stacked multi-wallet group shown by a view holder. SetData
 * ignores view models of any other type. For a matching one it colors the card by type, sets the
 * product image, and picks a container background from the card's position in the stack. It then
 * shows or hides the identifier and status marker and fills in the product, amount and identifier
 * texts. The lookups in FindControls must run before SetData, and Cleanup drops all view
 * references.
 */
using Android.Views;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums;
using AndroidX.ConstraintLayout.Widget;
using Android.Widget;
using AndroidX.Core.Content;
using DradaDor.Core.Modules.Home;

namespace DradaDor.Droid.Core.HomePage.MultiWallet;

public class MultiWalletSmallCardCellViewHolder : ViewHolderBase<SmallCardMultiwalletCellViewModel>
{
	private ConstraintLayout? _cardLayout;
	private TextView? _productText;
	private TextView? _cardIdentifierText;
	private ImageView? _productImage;
	private TextView? _amountText;
	private View? _status;
	private ConstraintLayout? _multiWalletContainerLayout;

	public MultiWalletSmallCardCellViewHolder(View itemView) : base(itemView) { }

	protected override void FindControls(View itemView)
	{
		base.FindControls(itemView);

		_cardLayout = itemView.FindViewById<ConstraintLayout>(DradaDor.Resource.Id.cardLayout);
		_multiWalletContainerLayout = itemView.FindViewById<ConstraintLayout>(DradaDor.Resource.Id.cellMultiWalletContainerLayout);
		_productText = itemView.FindViewById<TextView>(DradaDor.Resource.Id.cardItemProductTextView);
		_productImage = itemView.FindViewById<ImageView>(DradaDor.Resource.Id.cardItemProductImageView);
		_amountText = itemView.FindViewById<TextView>(DradaDor.Resource.Id.amountText);
		_status = itemView.FindViewById<View>(DradaDor.Resource.Id.cardStatus);
		_cardIdentifierText = itemView.FindViewById<TextView>(DradaDor.Resource.Id.cardIdentifierText);
	}

	public override void SetData(CellViewModelBase cellViewModel)
	{
		base.SetData(cellViewModel);

		// For a view model of another type, only the base binding runs, and this holder's views
		// keep whatever they showed before.
		if (cellViewModel is not SmallCardMultiwalletCellViewModel cardMultiwalletCellViewModel)
			return;
		
		_cardLayout?.SetBackgroundColor(ColorHelper.GetCardTypeColor(cardMultiwalletCellViewModel.CardType, ItemView?.Context));

		if (_productImage != null) 
		{
			_productImage.SetImageDrawable(ImageHelper.GetCardTypeImage(cardMultiwalletCellViewModel.CardType, ItemView?.Context));

			// Invisible rather than Gone keeps the image's space in the layout, so undefined cards
			// keep the same shape as defined ones.
			if (cardMultiwalletCellViewModel.IsUndefined) 
			{
				_productImage.Visibility = ViewStates.Invisible;
			}
			else
			{
				_productImage.Visibility = ViewStates.Visible;
			}
		}

		// Single gets the fully rounded container and shows its details. First, and any value not
		// listed, gets top-rounded corners and shows details. Stack gets the middle piece and Last
		// the bottom-rounded piece, and both hide their details.
		switch (cardMultiwalletCellViewModel.CardPositioning)
		{
			case CardPositioning.Single:
				// The background is replaced only when the container view and its context exist;
				// otherwise the previous background stays.
				if (_multiWalletContainerLayout?.Context != null) {
					_multiWalletContainerLayout.Background = ContextCompat.GetDrawable(_multiWalletContainerLayout.Context, Resource.Drawable.bkg_multiwallet_container);
				}
				ShowCardDetails();
				break;
			case CardPositioning.First:
			default:
				if (_multiWalletContainerLayout?.Context != null) {
					_multiWalletContainerLayout.Background = ContextCompat.GetDrawable(_multiWalletContainerLayout.Context, Resource.Drawable.bkg_multiwallet_container_top_rounded);
				}

				ShowCardDetails();
				break;
			case CardPositioning.Stack:
				if (_multiWalletContainerLayout?.Context != null) {
					_multiWalletContainerLayout.Background = ContextCompat.GetDrawable(_multiWalletContainerLayout.Context, Resource.Drawable.bkg_multiwallet_container_middle);
				}

				HideCardDetails();
				break;
			case CardPositioning.Last:
				if (_multiWalletContainerLayout?.Context != null) {
					_multiWalletContainerLayout.Background = ContextCompat.GetDrawable(_multiWalletContainerLayout.Context, Resource.Drawable.bkg_multiwallet_container_bottom_rounded);
				}

				HideCardDetails();
				break;
		}

		if (_productText != null)
			_productText.Text = cardMultiwalletCellViewModel.CardProduct;

		if (_amountText != null)
			_amountText.TextFormatted = cardMultiwalletCellViewModel.GetUbuntuSmallBalanceAmountStyle();
		
		if (_cardIdentifierText != null)
			_cardIdentifierText.Text = CellViewModel.CardIdentifier;

		// The status color is turned into a drawable using the status view's own context.
		if (_status != null)
			_status.Background = CellViewModel.CardStatusColor.GetColorToDrawable(_status.Context);
	}

	/// <summary>
	/// Used for Single, First and unlisted positions.
	/// </summary>
	private void ShowCardDetails()
	{
		if (_cardIdentifierText != null)
			_cardIdentifierText.Visibility = ViewStates.Visible;
		
		if (_status != null)
			_status.Visibility = ViewStates.Visible;
	}

	/// <summary>
	/// Invisible keeps the hidden views' space, so stacked cells keep the same height as cells that
	/// show details.
	/// </summary>
	private void HideCardDetails()
	{
		if (_cardIdentifierText != null)
			_cardIdentifierText.Visibility = ViewStates.Invisible;

		if (_status != null)
			_status.Visibility = ViewStates.Invisible;
	}

	/// <summary>
	/// References are only set to null here, not disposed.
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
		_multiWalletContainerLayout = null;
	}
}
