/*
 * A card-list cell that records the card's position in the list and always shows the payment and
 * NFC logos. The constructor forwards every argument except cardPosition to the base cell
 * unchanged, and the payment-information step is overridden to finish synchronously.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Modules.CardsList;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Payment;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Payment
{
    public class DigitalizedMasterCardViewModel : CardListCellViewModel
    {
        /// <summary>
        /// Copied once from the cardPosition constructor argument; no other code in this class
        /// changes it.
        /// </summary>
        public int CardPositionInList { get; private set; }

        public DigitalizedMasterCardViewModel(Card card, bool displayBalanceExpirationFeatureEnabled, AmountDisplayKind balanceAmountDisplayKind, IPaymentManager paymentManager, IList<CardIdentifiers> cardIdentifiers, int cardPosition, IFeatureFlippingService featureFlippingService, IActivateCardFactory activateCardFactory, bool isVirtual)
          : base(card, displayBalanceExpirationFeatureEnabled, balanceAmountDisplayKind, paymentManager, cardIdentifiers, featureFlippingService, activateCardFactory, isVirtual)
        {
            CardPositionInList = cardPosition;
        }

        /// <summary>
        /// Sets both logo flags and returns an already completed task, so the cancellation token is
        /// never checked and there is nothing to await.
        /// </summary>
        public override Task SetPaymentInformationAsync(CancellationToken cancellationToken)
        {
            DisplayPaymentLogo = true;
            DisplayNfcLogo = true;

            return Task.CompletedTask;
        }
    }
}
