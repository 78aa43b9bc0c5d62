using DradaDor.Base.AppService;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Helpers;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Cards
{
    /// <summary>
    /// Reads what a card cell shows from the card as it was loaded.
    /// </summary>
    public class CardAppService : ICardAppService
    {
        /// <summary>
        /// The type named by the balance's product, else the card's own type.
        /// </summary>
        public ValueTask<CardTypes> GetCardTypeAsync(Card card, global::DradaDor.Models.Balance balance, CancellationToken cancellationToken)
        {
            return new ValueTask<CardTypes>(MultiWalletHelper.GetCardType(card, balance));
        }

        public Task<CardStatusInformation> GetCardStatusInformationAsync(Card card, CancellationToken cancellationToken)
        {
            if (card == null)
            {
                return Task.FromResult<CardStatusInformation>(null);
            }

            var status = card.GetCardStatus();

            return Task.FromResult(new CardStatusInformation
            {
                Text = status.TranslateCardStatus(),
                Color = CardStatusColorHelper.GetCardStatusIndicatorColor(status)
            });
        }

        public Task<AppServiceResponse<DateTime?>> GetCardExpirationDateAsync(Card card, CancellationToken cancellationToken)
        {
            return Task.FromResult(new AppServiceResponse<DateTime?>(card?.ExpirationDate));
        }

        /// <summary>
        /// The brand extension of the card's last balance.
        /// </summary>
        public Task<string> GetCardExtensionAsync(Card card, CancellationToken cancellationToken)
        {
            return Task.FromResult(card?.GetLastBalance()?.BrandExtension);
        }
    }
}
