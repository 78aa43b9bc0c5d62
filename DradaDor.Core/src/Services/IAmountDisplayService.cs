/*
 * Decides how amounts are displayed in each context, balance, transaction, balance detail, payment
 * balance and replacement fee, each answered asynchronously as an AmountDisplayKind; it also names
 * a balance's card product and fetches a card's balance.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Services.Cards.CardsBalance;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services
{
    public interface IAmountDisplayService
    {
        Task<AmountDisplayKind> GetBalanceAmountDisplayKindAsync(CancellationToken cancellationToken);

        Task<AmountDisplayKind> GetTransactionAmountDisplayKindAsync(CancellationToken cancellationToken);

        Task<AmountDisplayKind> GetBalanceDetailAmountDisplayKindAsync(CancellationToken cancellationToken);

        Task<AmountDisplayKind> GetPaymentBalanceKindAsync(CancellationToken cancellationToken);

        Task<AmountDisplayKind> GetReplacementFeeAmountDisplayKindAsync(CancellationToken cancellationToken);

        string GetCardProduct(Balance balance);

        /// <summary>
        /// useCacheIfFails chooses whether a cached balance may stand in when fetching fails.
        /// </summary>
        Task<CardBalance> GetCardBalanceAsync(Card card, bool useCacheIfFails, CancellationToken cancellationToken);
    }
}
