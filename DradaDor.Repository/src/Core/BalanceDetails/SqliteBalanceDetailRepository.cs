/*
 * Reads and invalidates cached balance detail rows for one card, keyed by ClassCardRef, on top of
 * the card-data base repository.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.CardData;
using DradaDor.Repository.Entities;

namespace DradaDor.Repository.Core.BalanceDetails
{
    public class SqliteBalanceDetailRepository : SqliteTableCardDataBase<BalanceDetailEntity>, ISqliteBalanceRepository
    {
        public SqliteBalanceDetailRepository(IDatabaseConnection connection)
            : base(connection)
        {
        }

        public Task<List<BalanceDetailEntity>> GetBalanceDetailsAsync(string classRef, CancellationToken cancellationToken)
        {
            // Uses the same filter as GetAllForCardAsync in the base class.
            return GetAllAsync(w => w.ClassCardRef == classRef, cancellationToken);
        }

        public Task InvalidateCacheAsync(string reference, CancellationToken cancellationToken)
        {
            // Marks the card's rows invalid rather than deleting them; the reference is bound to
            // the ? parameter, not spliced into the SQL text.
            const string query = "Update BalanceDetail Set IsValid = 0 Where ClassCardRef = ?";
            return Connection.RunInTransactionAsync(cnn =>
            {
                cnn.Execute(query, reference);
            }, cancellationToken);
        }
    }
}
