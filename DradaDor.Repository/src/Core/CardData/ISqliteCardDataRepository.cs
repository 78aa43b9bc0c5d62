/*
 * Generic SQLite repository for rows tied to a card class reference. It reads or replaces all rows
 * belonging to one card at once.
 */
using DradaDor.Repository.Base;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.CardData
{
    /// <summary>
    /// The new() constraint allows entity instances to be created, and ISqliteTableCardData
    /// supplies each row's key and card reference.
    /// </summary>
    public interface ISqliteCardDataRepository<T> : IDatabaseRepository<T>
        where T : EntityBase, ISqliteTableCardData, new()
    {
        Task<List<T>> GetAllForCardAsync(string @class, CancellationToken cancellationToken);

        Task ReplaceAllForCardAsync(string @class, IEnumerable<T> cardData, CancellationToken cancellationToken);
    }
}
