/*
 * Base for SQLite entities; each subclass names its table, a property Ignore keeps out of the
 * columns.
 */
using SQLite;

namespace DradaDor.Repository.Base
{
    public abstract class EntityBase
    {
        [Ignore]
        public abstract string TableName { get; }
    }
}
