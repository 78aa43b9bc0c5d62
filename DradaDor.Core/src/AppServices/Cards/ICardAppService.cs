using DradaDor.Base.AppService;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Cards
{
    /// <summary>
    /// What a card cell shows of one card: its type, status, expiry date and extension.
    /// </summary>
    public interface ICardAppService
    {
        ValueTask<CardTypes> GetCardTypeAsync(Card card, global::DradaDor.Models.Balance balance, CancellationToken cancellationToken);

        /// <summary>
        /// Null when there is no card.
        /// </summary>
        Task<CardStatusInformation> GetCardStatusInformationAsync(Card card, CancellationToken cancellationToken);

        Task<AppServiceResponse<DateTime?>> GetCardExpirationDateAsync(Card card, CancellationToken cancellationToken);

        Task<string> GetCardExtensionAsync(Card card, CancellationToken cancellationToken);
    }

    /// <summary>
    /// The status text of a card and the color of its indicator.
    /// </summary>
    public class CardStatusInformation
    {
        public string Text { get; set; }

        public Colors Color { get; set; }
    }
}
