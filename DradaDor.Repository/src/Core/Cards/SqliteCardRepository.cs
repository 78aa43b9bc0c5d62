/*
 * Stores CardEntity rows through the generic last-update repository. It wraps the inherited get,
 * insert-or-replace and update calls under card-specific names, and adds a bulk replace that runs
 * inside a transaction.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Repository.Base;
using DradaDor.Repository.Base.Sqlite;
using DradaDor.Repository.Entities;

namespace DradaDor.Repository.Core.Cards
{
    public class SqliteCardRepository : SqliteDatabaseRepositoryWithLastUpdate<CardEntity>, ISqliteCardRepository
    {
        public SqliteCardRepository(IDatabaseConnection connection)
            : base(connection)
        {
        }

        public Task<List<CardEntity>> GetAllCardsAsync(CancellationToken cancellationToken)
        {
            return base.GetAllAsync(cancellationToken);
        }

        public Task ReplaceAllAsync(IEnumerable<CardEntity> entities, CancellationToken cancellationToken)
        {
            return Connection.RunInTransactionAsync(cnn =>
            {
                // Copying into a List enumerates the input once, inside the transaction, before
                // Merge runs.
                cnn.Merge(new List<CardEntity>(entities), true);
            }, cancellationToken);
        }

        public Task<CardEntity> GetCardAsync(string reference, CancellationToken cancellationToken)
        {
            // Id holds whatever key the caller passes; UnEncryptedSqliteCardRepository passes the
            // SHA-256 hash of the card reference.
            return GetAsync(w => w.Id == reference, cancellationToken);
        }

        public Task InsertOrReplaceCardAsync(CardEntity entity, CancellationToken cancellationToken)
        {
            return InsertOrReplaceAsync(entity, cancellationToken);
        }

        public Task UpdateCardAsync(CardEntity entity, CancellationToken cancellationToken)
        {
            return UpdateAsync(entity, cancellationToken);
        }
    }
}
