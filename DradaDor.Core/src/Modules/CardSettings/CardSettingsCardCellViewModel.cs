/*
 * Holds the display data for one card row in the card settings list, filled from a Card model in
 * two steps. The constructor reads the identifier options and calls UpdateCardInformation, which
 * sets status, color, masked PAN and brand text at once. SetPaymentInformationAsync must be
 * awaited afterwards to set the payment and NFC logo flags from the payment manager. Cleanup drops
 * the card and its texts, after which the async update returns without doing anything.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Payment;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.CardSettings
{
	public class CardSettingsCardCellViewModel : CellViewModelBase, IBalanceDisplayInformation
	{
		private readonly IPaymentManager _paymentManager;

		private Card Card { get; set; }
		public string CardDpanNumber { get; private set; }

		public bool DisplayPaymentLogo { get; private set; }
		private bool DisplayNfcLogo { set; get; }

		public bool ShowPanFeature { get; }
		public bool ShowCsnFeature { get; }

		private string CardReference { set; get; }
		public string CardMaskedPan { get; private set; }
		public string CardReferenceDisplayedForDetails { get; private set; }
		private string CardReferenceDisplayed { set; get; }
		private string CardProductReference { set; get; }
		private bool HasBalances { set; get; }
		private string CardType { set; get; }
		public string CardBrandName { get; private set; }
		private bool DisplayBalanceExpiration { set; get; }
		public string CardRemainingAmount { get; private set; }
		public string CardCurrency { get; private set; }
		private string CardBalanceExpirationDate { set; get; }


		public int CardPositionInList { get; private set; }
		public AmountDisplayKind CardBalanceAmountDisplayKind { get; }

		private CardStatus _cardStatus;
		public CardStatus CardStatus
		{
			get => _cardStatus;
			private set => Set(ref _cardStatus, value);
		}

		private Colors _colorStatus;
		public Colors ColorStatus
		{
			get => _colorStatus;
			private set => Set(ref _colorStatus, value);
		}

		public bool IsVirtual { get; private set; }

		public bool DisplayCardBrandName { get; private set; }

		public CardSettingsCardCellViewModel(Card card, int positionInList, IPaymentManager paymentManager, IList<CardIdentifiers> cardIdentifiers)
		{
			_paymentManager = paymentManager;
			Card = card;
			DisplayNfcLogo = false;
			DisplayPaymentLogo = false;
			CardDpanNumber = string.Empty;
			// A null identifier list turns both the PAN and the CSN features off.
			ShowPanFeature = cardIdentifiers != null ? cardIdentifiers.Contains(CardIdentifiers.MaskedPan) : false;
			ShowCsnFeature = cardIdentifiers != null ? cardIdentifiers.Contains(CardIdentifiers.Csn) : false;
			DisplayCardBrandName = true;
			CardPositionInList = positionInList;
			UpdateCardInformation();
		}

		private void UpdateCardInformation()
		{
			// Without a card, every text property keeps its constructor or default value, so
			// CardMaskedPan and the balance texts stay null.
			if (Card == null)
			{
				return;
			}

			var card = Card;

			CardStatus = card.Status;
			ColorStatus = CardStatusColorHelper.GetCardStatusIndicatorColor(card.Status);

			CardReference = card.CardReference;

			IsVirtual = card.IsVirtual;

			var shorterMaskedPan = GetShorterMaskedPanWithEmptySpace(card.MaskedPan);

			// CardMaskedPan is assigned only for a non-blank PAN. Otherwise it stays null, and so
			// does CardReferenceDisplayed when ShowPanFeature is on.
			if (!string.IsNullOrWhiteSpace(shorterMaskedPan))
			{
				CardMaskedPan = string.Format(Strings.Cards_MaskedPan, shorterMaskedPan);
			}
			var cardReferenceForDetails = Card.CardReference;

			CardReferenceDisplayed = ShowPanFeature ? CardMaskedPan : string.Format(Strings.Cards_Number, card.CardReference);

			CardReferenceDisplayedForDetails = string.Format(Strings.Cards_Number, cardReferenceForDetails);

			CardProductReference = card.ProductReference;

			// Only the first balance supplies the brand extension and brand name. With no
			// balances, every balance-related value is reset to empty.
			if (card.Balances != null && card.Balances.Count > 0)
			{
				var balance = card.Balances[0];
				CardType = balance.BrandExtension;
				CardBrandName = balance.Brand;
			}
			else
			{
				HasBalances = false;
				DisplayBalanceExpiration = false;
				CardType = string.Empty;
				CardBrandName = string.Empty;
				CardRemainingAmount = string.Empty;
				CardCurrency = string.Empty;
				CardBalanceExpirationDate = string.Empty;
			}
		}

		/// <summary>
		/// Keeps the last eight characters and puts a space after the last asterisk. For example,
		/// "************1234" gives "****1234"; LastIndexOf('*') is 3, so the result is "****
		/// 1234". Without an asterisk the index is -1 and the space goes first. The input needs at
		/// least eight characters for Substring.
		/// </summary>
		private string GetShorterMaskedPanWithEmptySpace(string maskedPan)
		{
			if (string.IsNullOrWhiteSpace(maskedPan))
			{
				return string.Empty;
			}

			var shorterMaskedPan = maskedPan.Substring(maskedPan.Length - 8);
			return shorterMaskedPan.Insert(shorterMaskedPan.LastIndexOf('*') + 1, " ");
		}

		public Task SetPaymentInformationAsync(CancellationToken cancellationToken)
		{
			return UpdatePaymentInformationAsync(cancellationToken);
		}

		/// <summary>
		/// Returns quietly when there is no payment manager or no card, such as after Cleanup. A
		/// null visual from the manager leaves both logo flags false.
		/// </summary>
		private async Task UpdatePaymentInformationAsync(CancellationToken cancellationToken)
		{
			if (_paymentManager == null || Card == null)
			{
				return;
			}

			var paymentCardVisual = await _paymentManager.GetMergedVisualsAsync(Card, cancellationToken);
			DisplayPaymentLogo = paymentCardVisual?.ProviderLogo ?? false;
			DisplayNfcLogo = paymentCardVisual?.NfcLogo ?? false;
		}

		public override void Cleanup()
		{
			base.Cleanup();
			Card = null;
			CardMaskedPan = null;
			CardReferenceDisplayed = null;
			CardReference = null;
			CardReferenceDisplayedForDetails = null;

			CardProductReference = null;
			CardType = null;
			CardBrandName = null;

			CardRemainingAmount = null;
			CardCurrency = null;
			CardBalanceExpirationDate = null;
			CardDpanNumber = null;

			// Brand name display goes back to its constructor default of true instead of being
			// cleared.
			DisplayCardBrandName = true;
		}
	}
}
