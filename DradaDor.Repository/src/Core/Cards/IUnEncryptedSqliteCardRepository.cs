/*
 * Exposes card storage in terms of the Card model rather than database entities. It adds
 * last-update times for the whole store and for a single card, plus cache validity and
 * invalidation.
 */
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.Cards
{
    public interface IUnEncryptedSqliteCardRepository
    {
        Task<IReadOnlyList<Card>> GetAllCardsAsync(CancellationToken cancellationToken);
        Task ReplaceAllAsync(IReadOnlyList<Card> cards, CancellationToken cancellationToken);
        Task UpdateAsync(Card card, CancellationToken cancellationToken);
        Task<Card> GetCardAsync(string cardReference, CancellationToken cancellationToken);

        Task<DateTime?> GetLastUpdateAsync(CancellationToken cancellationToken);
        Task<DateTime?> GetLastUpdateAsync(string cardRef, CancellationToken cancellationToken);
        /// <summary>
        /// The result is a nullable bool, so callers must handle a third, null outcome besides
        /// valid and invalid.
        /// </summary>
        Task<bool?> IsCacheValidAsync(CancellationToken cancellationToken);
        Task InvalidateCacheAsync(CancellationToken cancellationToken);
    }
}
