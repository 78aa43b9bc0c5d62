/*
 * Base repository for tables whose rows belong to a card through ClassCardRef. Reads filter on
 * that reference. ReplaceAllForCardAsync synchronizes one card's rows with a new set inside a
 * single transaction. It first deletes rows of that card whose Key is absent from the set, then
 * inserts or replaces each entity in the set.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Repository.Base;
using DradaDor.Repository.Base.Sqlite;

namespace DradaDor.Repository.Core.CardData
{
    public abstract class SqliteTableCardDataBase<T>: SqliteDatabaseRepositoryWithLastUpdate<T>, ISqliteCardDataRepository<T>
    where  T : EntityBaseWithLastUpdate, ISqliteTableCardData, new()
    {
        protected SqliteTableCardDataBase(IDatabaseConnection connection)
            : base(connection)
        {
        }

        public Task<List<T>> GetAllForCardAsync(string @class, CancellationToken cancellationToken)
        {
            return GetAllAsync(t => t.ClassCardRef == @class, cancellationToken);
        }

        public Task ReplaceAllForCardAsync(string @class, IEnumerable<T> cardData, CancellationToken cancellationToken)
        {
            return Connection.RunInTransactionAsync(
                cnn =>
                {
                    // Remove all from @class which don't exist in the new data set.
                    var tableInfo = cnn.GetTableInfo<T>();
                    // Builds one ? placeholder per entity so the keys are bound as parameters; for
                    // keys A and B this gives "?,?" and args [A, B, @class].
                    var stringBuilder = new StringBuilder();
                    var args = new List<object>();
                    foreach (var entity in cardData)
                    {
                        if (stringBuilder.Length > 0)
                            stringBuilder.Append(',');

                        stringBuilder.Append('?');
                        args.Add(entity.Key);
                    }

                    // The card reference goes last because it binds to the final ? in either
                    // DELETE statement.
                    args.Add(@class);

                    var notInInserted = stringBuilder.ToString();
                    // With no entities there are no placeholders, so the statement without NOT IN
                    // runs and deletes every row of the card.
                    cnn.Execute(
                        notInInserted.Length > 0
                            ? "DELETE FROM \"" + tableInfo.TableName + "\" WHERE Key NOT IN (" + notInInserted + ") AND ClassCardRef = ?"
                            : "DELETE FROM \"" + tableInfo.TableName + "\" WHERE ClassCardRef = ?", args.ToArray());

                    // Update or insert
                    foreach (var entity in cardData)
                    {
                        // cardData is enumerated a second time here, so a lazy sequence must yield
                        // the same entities as in the placeholder loop.
                        cnn.InsertOrReplace(entity);
                    }
                },
                cancellationToken);
        }
    }
}
