/*
 * Immutable record that pairs an entity type with its table name and two flags, all set once in
 * the constructor and exposed read-only.
 */
using System;

namespace DradaDor.Repository.Base
{
    public class EntityInfo
    {
        public Type EntityType { get; }
        public string TableName { get; }
        public bool KeepTableAlive { get; }
        public bool IsLastUpdateSupport { get;  }

        /// <summary>
        /// Arguments are stored as given, with no checks on them.
        /// </summary>
        public EntityInfo(Type entityType, string tableName, bool keepTableAlive, bool isLastUpdateSupport)
        {
            EntityType = entityType;
            TableName = tableName;
            KeepTableAlive = keepTableAlive;
            IsLastUpdateSupport = isLastUpdateSupport;
        }
    }
}
