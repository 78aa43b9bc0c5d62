/*
 * Binds one CardListCellViewModel to the child views of a CardMasterCard. The view model is fixed
 * at construction, and each Adapt call copies its values onto whichever views exist, setting text
 * and switching views between Visible and Gone. The background colour comes from the list position
 * passed in, not from the view model. The status text size switches between a reduced dimension
 * and the view's first-seen size, which is kept in a static weak table shared by all adapters.
 * Balance text for active and inactive cards comes from two private helpers that fall back to a
 * no-balance style.
 */
namespace DradaDor.Droid.Controls.MasterCard;

using System.Runtime.CompilerServices;
using Android.Content.Res;
using Android.Text;
using Android.Views;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.CardsList;
using Androidenhanced = Android;

/// <summary>
/// Fills one card view from the view model; every view is optional and skipped when null.
/// </summary>
public class CardMasterCardAdapter
{
    /// <summary>
    /// Keyed by the status TextView instance and holding its boxed pixel size. Weak keys let
    /// entries disappear with their views, and being static means every adapter sees the same
    /// remembered size for a reused view.
    /// </summary>
    private static readonly ConditionalWeakTable<object, object> DefaultStatusTextSizes = new();

    /// <summary>
    /// May be null, in which case every Adapt call returns at once.
    /// </summary>
    private readonly CardListCellViewModel? _cardCellViewModel;

    public CardMasterCardAdapter(CardListCellViewModel? cardCellViewModel)
    {
        _cardCellViewModel = cardCellViewModel;
    }

    /// <summary>
    /// Nothing is done when the card or the view model is null, so a reused view keeps its previous
    /// content.
    /// </summary>
    public void Adapt(CardMasterCard masterCard, int cardPosition, bool shouldLowerStatusText)
    {
        if (masterCard == null || _cardCellViewModel == null)
        {
            return;
        }

        if (masterCard.CardLayout != null)
        {
            // Background colour depends on the card's list position, not on the card data.
            masterCard.CardLayout.Background = Droid.Helpers.ColorHelper.GetCardColorWithCornersFromPosition(cardPosition, masterCard.Context);
        }

        if (masterCard.ProductClassTextView != null)
        {
            // When hidden, the text is not rewritten, so a reused view keeps its old text but
            // stays Gone.
            if (!_cardCellViewModel.DisplayCardBrandName)
            {
                masterCard.ProductClassTextView.Visibility = ViewStates.Gone;
            }
            else
            {
                masterCard.ProductClassTextView.Text = StringsHelper.FormatBrandName(_cardCellViewModel.CardBrandName);
                masterCard.ProductClassTextView.Visibility = ViewStates.Visible;
            }
        }

        if (masterCard.ProductExtensionTextView != null)
        {
            // Type is hidden when empty even if DisplayCardType is set.
            if (string.IsNullOrEmpty(_cardCellViewModel.CardType) || !_cardCellViewModel.DisplayCardType)
            {
                masterCard.ProductExtensionTextView.Visibility = ViewStates.Gone;
            }
            else
            {
                masterCard.ProductExtensionTextView.Text = _cardCellViewModel.CardType;
                masterCard.ProductExtensionTextView.Visibility = ViewStates.Visible;
            }
        }

        if (masterCard.BalanceTextView != null)
        {
            // Balance text is written whenever the view exists; its visibility is never changed
            // here.
            masterCard.BalanceTextView.TextFormatted = GetFormatedBalanceText(_cardCellViewModel);
        }

        if (masterCard.BalanceExpirationDateTextView != null)
        {
            if (_cardCellViewModel.DisplayBalanceExpiration)
            {
                masterCard.BalanceExpirationDateTextView.Text = _cardCellViewModel.CardBalanceExpirationDate;
                masterCard.BalanceExpirationDateTextView.Visibility = ViewStates.Visible;
            }
            else
            {
                masterCard.BalanceExpirationDateTextView.Visibility = ViewStates.Gone;
            }
        }

        if (masterCard.StatusTextView != null)
        {
            // On the first call for a given view, its current TextSize (pixels) is stored before
            // any change is made. Later calls return that stored value, so a view lowered on one
            // bind can be restored on the next.
            var defaultStatusTextSize = (float)DefaultStatusTextSizes.GetValue(masterCard.StatusTextView, _ => masterCard.StatusTextView.TextSize);
            if (shouldLowerStatusText)
            {
                // The size is read from the app Resources in pixels and applied as pixels; a reused
                // view gets its original size back otherwise.
                masterCard.StatusTextView.SetTextSize(Androidenhanced.Util.ComplexUnitType.Px, masterCard.Context!.Resources!.GetDimension(Resource.Dimension.textSizeReducedFontSO14));
            }
            else
            {
                masterCard.StatusTextView.SetTextSize(Androidenhanced.Util.ComplexUnitType.Px, defaultStatusTextSize);
            }
            // Status text is set after the size in both branches.
            masterCard.StatusTextView.Text = CardsHelper.TranslateCardStatus(_cardCellViewModel.CardStatus);
        }

        if (masterCard.StatusColorView != null)
        {
            // Colour follows ColorStatus from the view model, unlike the layout background, which
            // follows position.
            masterCard.StatusColorView.Background = Droid.Helpers.ColorHelper.GetColorToDrawable(_cardCellViewModel.ColorStatus, masterCard.Context);
        }

        if (masterCard.SerialNumberTextView != null)
        {
            // Uses a whitespace check, unlike CardType above, which is hidden only when null or
            // empty. A CardType of " " would show, but a reference of " " hides.
            if (!string.IsNullOrWhiteSpace(_cardCellViewModel.CardReferenceDisplayed))
            {
                masterCard.SerialNumberTextView.Text = _cardCellViewModel.CardReferenceDisplayed;
                masterCard.SerialNumberTextView.Visibility = ViewStates.Visible;
            }
            else
            {
                masterCard.SerialNumberTextView.Visibility = ViewStates.Gone;
            }
        }

        if (masterCard.CompanyNameTextView != null)
        {
            // Same whitespace rule as the serial number: an employer name of only spaces leaves
            // the view Gone.
            if (!string.IsNullOrWhiteSpace(_cardCellViewModel.CardEmployerName))
            {
                masterCard.CompanyNameTextView.Text = _cardCellViewModel.CardEmployerName;
                masterCard.CompanyNameTextView.Visibility = ViewStates.Visible;
            }
            else
            {
                masterCard.CompanyNameTextView.Visibility = ViewStates.Gone;
            }
        }

        if (masterCard.MasterCardLogo != null)
        {
            masterCard.MasterCardLogo.Visibility = _cardCellViewModel.DisplayPaymentLogo ? ViewStates.Visible : ViewStates.Gone;
        }

        if (masterCard.NfcLogo != null)
        {
            masterCard.NfcLogo.Visibility = _cardCellViewModel.DisplayNfcLogo ? ViewStates.Visible : ViewStates.Gone;
        }

        // With the ribbon shown, exactly one of the activated and inactive layouts is visible,
        // chosen by ShouldDisplayActivateCardState.
        if (masterCard.ActivatedCardLayout != null)
        {
            // With the ribbon off, both ribbon layouts are Gone whatever
            // ShouldDisplayActivateCardState says.
            if (!_cardCellViewModel.DisplayRibbon)
            {
                masterCard.ActivatedCardLayout.Visibility = ViewStates.Gone;
            }
            else
            {
                // Visible only when ShouldDisplayActivateCardState is false, the inverse of
                // InactiveCardLayout below.
                masterCard.ActivatedCardLayout.Visibility = !_cardCellViewModel.ShouldDisplayActivateCardState ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        if (masterCard.InactiveCardLayout != null)
        {
            if (!_cardCellViewModel.DisplayRibbon)
            {
                masterCard.InactiveCardLayout.Visibility = ViewStates.Gone;
            }
            else
            {
                // Disabled so the inactive layout does not respond to input.
                masterCard.InactiveCardLayout.Enabled = false;
                masterCard.InactiveCardLayout.Visibility = _cardCellViewModel.ShouldDisplayActivateCardState ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        if (masterCard.InactiveBalanceTextView != null)
        {
            // The inactive balance uses the issued-card style helper rather than the one used for
            // BalanceTextView.
            if (_cardCellViewModel.DisplayBalanceForInactiveCards)
            {
                masterCard.InactiveBalanceTextView.TextFormatted = GetIssuedCardFormatedBalanceText(_cardCellViewModel);
                masterCard.InactiveBalanceTextView.Visibility = ViewStates.Visible;
            }
            else
            {
                masterCard.InactiveBalanceTextView.Visibility = ViewStates.Gone;
            }
        }

        if (masterCard.ActivateCardTextView != null)
        {
            masterCard.ActivateCardTextView.Text = _cardCellViewModel?.ActivateLabelText;
        }

        if (masterCard.VirtualCardTextView != null)
        {
            masterCard.VirtualCardTextView.Text = global::DradaDor.Localization.Strings.Virtual;
            // The label text is always the localized string; only visibility depends on IsVirtual.
            masterCard.VirtualCardTextView.Visibility = _cardCellViewModel!.IsVirtual ? ViewStates.Visible : ViewStates.Gone;
        }
    }

    /// <summary>
    /// Builds the styled balance for BalanceTextView. Only a non-null view model with HasBalances
    /// gets the amount style.
    /// </summary>
    private static SpannableStringBuilder GetFormatedBalanceText(CardListCellViewModel? cardCellViewModel)
    {
        // A null view model or one without balances gets the no-balance style.
        if (cardCellViewModel == null || !cardCellViewModel.HasBalances)
        {
            return Droid.Helpers.StyleHelper.GetNoBalanceAmountStyle();
        }

        return Droid.Helpers.StyleHelper.GetBalanceAmountStyle(cardCellViewModel);
    }

    /// <summary>
    /// Same guard as GetFormatedBalanceText, but the balance branch calls the issued-card style,
    /// used for InactiveBalanceTextView.
    /// </summary>
    private static SpannableStringBuilder GetIssuedCardFormatedBalanceText(CardListCellViewModel? cardCellViewModel)
    {
        if (cardCellViewModel == null || !cardCellViewModel.HasBalances)
        {
            return Droid.Helpers.StyleHelper.GetNoBalanceAmountStyle();
        }

        return Droid.Helpers.StyleHelper.GetIssuedCardBalanceAmountStyle(cardCellViewModel);
    }
}
