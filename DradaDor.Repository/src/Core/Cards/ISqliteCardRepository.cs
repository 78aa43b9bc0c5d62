/*
 * Declares SQLite storage for card entities, inheriting last-update tracking from its base. It
 * covers reading all cards or one card by reference, insert-or-replace, update, and replacing the
 * full set.
 */
using DradaDor.Repository.Base;
using DradaDor.Repository.Entities;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.Cards
{
    public interface ISqliteCardRepository : IDatabaseRepositoryWithLastUpdate<CardEntity>
    {
        Task<List<CardEntity>> GetAllCardsAsync(CancellationToken cancellationToken);

        Task InsertOrReplaceCardAsync(CardEntity entity, CancellationToken cancellationToken);

        Task UpdateCardAsync(CardEntity entity, CancellationToken cancellationToken);

        Task ReplaceAllAsync(IEnumerable<CardEntity> entities, CancellationToken cancellationToken);

        Task<CardEntity> GetCardAsync(string reference, CancellationToken cancellationToken);
    }
}
