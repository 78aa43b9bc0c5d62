/*
 * Flags cached card transaction rows as no longer valid for one card class reference using a
 * parameterized SQL update in a transaction. It also returns the last-update time that the base
 * LastUpdateAsync reports for rows with that reference.
 */
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.CardData;
using DradaDor.Repository.Entities;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.Transactions
{
    /// <inheritdoc cref="ISqliteTransactionRepository" />
    public class SqliteTransactionRepository : SqliteTableCardDataBase<TransactionEntity>, ISqliteTransactionRepository
    {
        #region Constructors
        public SqliteTransactionRepository(IDatabaseConnection connection) : base(connection) { }
        #endregion
        #region Public methods 

        public Task InvalidateTransactionCacheAsync(string reference, CancellationToken cancellationToken)
        {
            // The table and column names are literal in the query text, so renaming either must be
            // mirrored here. Rows are flagged, not removed, and an unmatched reference updates no
            // rows.
            const string query = "Update CardTransaction Set IsValid = 0 Where ClassCardRef = ?";
            return Connection.RunInTransactionAsync(cnn =>
            {
                cnn.Execute(query, reference);
            }, cancellationToken);
        }

        /// <inheritdoc />
        public Task<DateTime?> GetLastUpdateTimeAsync(string @class, CancellationToken cancellationToken) => LastUpdateAsync(w => w.ClassCardRef == @class, cancellationToken);
        #endregion
    }
}
